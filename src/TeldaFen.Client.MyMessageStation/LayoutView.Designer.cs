namespace TeldaFen.Client.MyMessageStation
{
    partial class LayoutView
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_presenter != null) _presenter.Dispose();
                if (components != null) components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.splitContainer1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.msgFolderTreeWorkspace = new Microsoft.Practices.CompositeUI.WinForms.DeckWorkspace();
            this.splitContainer2 = new DevExpress.XtraEditors.SplitContainerControl();
            this.msgListWorkspace = new Microsoft.Practices.CompositeUI.WinForms.DeckWorkspace();
            this.msgDetailWorkspace = new Microsoft.Practices.CompositeUI.WinForms.DeckWorkspace();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.DataBindings.Add(new System.Windows.Forms.Binding("SplitterPosition", global::TeldaFen.Client.MyMessageStation.Properties.Settings.Default, "Distance", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.splitContainer1.Panel1.Controls.Add(this.msgFolderTreeWorkspace);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            this.splitContainer1.Size = new System.Drawing.Size(485, 398);
            this.splitContainer1.SplitterPosition = global::TeldaFen.Client.MyMessageStation.Properties.Settings.Default.Distance;
            this.splitContainer1.TabIndex = 0;
            // 
            // msgFolderTreeWorkspace
            // 
            this.msgFolderTreeWorkspace.Dock = System.Windows.Forms.DockStyle.Fill;
            this.msgFolderTreeWorkspace.Location = new System.Drawing.Point(0, 0);
            this.msgFolderTreeWorkspace.Name = "msgFolderTreeWorkspace";
            this.msgFolderTreeWorkspace.Size = new System.Drawing.Size(129, 398);
            this.msgFolderTreeWorkspace.TabIndex = 1;
            this.msgFolderTreeWorkspace.Text = "deckWorkspace1";
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Horizontal = false;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.splitContainer2.Panel1.Controls.Add(this.msgListWorkspace);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.splitContainer2.Panel2.Controls.Add(this.msgDetailWorkspace);
            this.splitContainer2.Size = new System.Drawing.Size(350, 398);
            this.splitContainer2.SplitterPosition = 160;
            this.splitContainer2.TabIndex = 0;
            // 
            // msgListWorkspace
            // 
            this.msgListWorkspace.Dock = System.Windows.Forms.DockStyle.Fill;
            this.msgListWorkspace.Location = new System.Drawing.Point(0, 0);
            this.msgListWorkspace.Name = "msgListWorkspace";
            this.msgListWorkspace.Size = new System.Drawing.Size(350, 160);
            this.msgListWorkspace.TabIndex = 2;
            this.msgListWorkspace.Text = "deckWorkspace1";
            // 
            // msgDetailWorkspace
            // 
            this.msgDetailWorkspace.Dock = System.Windows.Forms.DockStyle.Fill;
            this.msgDetailWorkspace.Location = new System.Drawing.Point(0, 0);
            this.msgDetailWorkspace.Name = "msgDetailWorkspace";
            this.msgDetailWorkspace.Size = new System.Drawing.Size(350, 232);
            this.msgDetailWorkspace.TabIndex = 3;
            this.msgDetailWorkspace.Text = "deckWorkspace1";
            // 
            // LayoutView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoScrollMinSize = new System.Drawing.Size(485, 398);
            this.Controls.Add(this.splitContainer1);
            this.Name = "LayoutView";
            this.Size = new System.Drawing.Size(485, 398);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SplitContainerControl splitContainer1;
        private Microsoft.Practices.CompositeUI.WinForms.DeckWorkspace msgFolderTreeWorkspace;
        private DevExpress.XtraEditors.SplitContainerControl splitContainer2;
        private Microsoft.Practices.CompositeUI.WinForms.DeckWorkspace msgListWorkspace;
        private Microsoft.Practices.CompositeUI.WinForms.DeckWorkspace msgDetailWorkspace;
    }
}
