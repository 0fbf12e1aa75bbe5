namespace TeldaFen.Client.ExplorerStation
{
    partial class LayoutView
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.SplitContainerControl splitContainer1;
        private Microsoft.Practices.CompositeUI.WinForms.DeckWorkspace folderTreeWorkspace;
        private Microsoft.Practices.CompositeUI.WinForms.DeckWorkspace fileListWorkspace;
        private DevExpress.XtraEditors.PanelControl panelSearch;
        private Microsoft.Practices.CompositeUI.WinForms.DeckWorkspace searchWorkspace;


        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_presenter != null)
                {
                    _presenter.Dispose();
                }

                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            splitContainer1 = new DevExpress.XtraEditors.SplitContainerControl();
            folderTreeWorkspace = new Microsoft.Practices.CompositeUI.WinForms.DeckWorkspace();
            fileListWorkspace = new Microsoft.Practices.CompositeUI.WinForms.DeckWorkspace();
            panelSearch = new DevExpress.XtraEditors.PanelControl();
            searchWorkspace = new Microsoft.Practices.CompositeUI.WinForms.DeckWorkspace();
            ((System.ComponentModel.ISupportInitialize)(splitContainer1)).BeginInit();
            splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(panelSearch)).BeginInit();
            panelSearch.SuspendLayout();
            SuspendLayout();
            // 
            // splitContainer1
            // 
            splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            splitContainer1.Location = new System.Drawing.Point(0, 0);
            splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            splitContainer1.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            splitContainer1.Panel1.Controls.Add(folderTreeWorkspace);
            // 
            // splitContainer1.Panel2
            // 
            splitContainer1.Panel2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            splitContainer1.Panel2.Controls.Add(fileListWorkspace);
            splitContainer1.Panel2.Controls.Add(panelSearch);
            splitContainer1.Size = new System.Drawing.Size(480, 424);
            splitContainer1.SplitterPosition = 219;
            splitContainer1.TabIndex = 0;
            // 
            // folderTreeWorkspace
            // 
            folderTreeWorkspace.Dock = System.Windows.Forms.DockStyle.Fill;
            folderTreeWorkspace.Location = new System.Drawing.Point(0, 0);
            folderTreeWorkspace.Name = "folderTreeWorkspace";
            folderTreeWorkspace.Size = new System.Drawing.Size(219, 424);
            folderTreeWorkspace.TabIndex = 0;
            folderTreeWorkspace.Text = "deckWorkspace1";
            // 
            // fileListWorkspace
            // 
            fileListWorkspace.Dock = System.Windows.Forms.DockStyle.Fill;
            fileListWorkspace.Location = new System.Drawing.Point(0, 292);
            fileListWorkspace.Name = "fileListWorkspace";
            fileListWorkspace.Size = new System.Drawing.Size(255, 132);
            fileListWorkspace.TabIndex = 0;
            fileListWorkspace.Text = "deckWorkspace1";
            // 
            // panelSearch
            // 
            panelSearch.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelSearch.Controls.Add(searchWorkspace);
            panelSearch.Dock = System.Windows.Forms.DockStyle.Top;
            panelSearch.Location = new System.Drawing.Point(0, 0);
            panelSearch.Name = "panelSearch";
            panelSearch.Size = new System.Drawing.Size(255, 292);
            panelSearch.TabIndex = 1;
            panelSearch.Visible = false;
            // 
            // searchWorkspace
            // 
            searchWorkspace.Dock = System.Windows.Forms.DockStyle.Fill;
            searchWorkspace.Location = new System.Drawing.Point(0, 0);
            searchWorkspace.Name = "searchWorkspace";
            searchWorkspace.Size = new System.Drawing.Size(255, 292);
            searchWorkspace.TabIndex = 0;
            searchWorkspace.Text = "deckWorkspace1";
            // 
            // LayoutView
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(splitContainer1);
            Name = "LayoutView";
            Size = new System.Drawing.Size(480, 424);
            ((System.ComponentModel.ISupportInitialize)(splitContainer1)).EndInit();
            splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(panelSearch)).EndInit();
            panelSearch.ResumeLayout(false);
            ResumeLayout(false);

        }

        #endregion


    }
}
