namespace TeldaFen.Client.BriefcaseStation
{
    using Microsoft.Practices.CompositeUI.WinForms;
    partial class LayoutView
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.categoryWorkspace = new DeckWorkspace();
            this.fileListWorkspace = new DeckWorkspace();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            this.splitContainerControl1.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.splitContainerControl1.Panel1.Controls.Add(this.categoryWorkspace);
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.splitContainerControl1.Panel2.Controls.Add(this.fileListWorkspace);
            this.splitContainerControl1.Size = new System.Drawing.Size(624, 517);
            this.splitContainerControl1.SplitterPosition = 153;
            this.splitContainerControl1.TabIndex = 0;
            // 
            // categoryWorkspace
            // 
            this.categoryWorkspace.Dock = System.Windows.Forms.DockStyle.Fill;
            this.categoryWorkspace.Location = new System.Drawing.Point(0, 0);
            this.categoryWorkspace.Name = "categoryWorkspace";
            this.categoryWorkspace.Size = new System.Drawing.Size(153, 517);
            this.categoryWorkspace.TabIndex = 0;
            this.categoryWorkspace.Text = "deckWorkspace2";
            // 
            // fileListWorkspace
            // 
            this.fileListWorkspace.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fileListWorkspace.Location = new System.Drawing.Point(0, 0);
            this.fileListWorkspace.Name = "fileListWorkspace";
            this.fileListWorkspace.Size = new System.Drawing.Size(465, 517);
            this.fileListWorkspace.TabIndex = 0;
            this.fileListWorkspace.Text = "deckWorkspace1";
            // 
            // LayoutView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerControl1);
            this.Name = "LayoutView";
            this.Size = new System.Drawing.Size(624, 517);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DeckWorkspace categoryWorkspace;
        private DeckWorkspace fileListWorkspace;
    }
}
