namespace TeldaFen.Client.CatalogTempStation
{
    partial class LayoutView
    {
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.controlWorkspace = new Microsoft.Practices.CompositeUI.WinForms.DeckWorkspace();
            this.contentWorkspace = new Microsoft.Practices.CompositeUI.WinForms.DeckWorkspace();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.controlWorkspace);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.contentWorkspace);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(524, 567);
            this.splitContainerControl1.SplitterPosition = 181;
            this.splitContainerControl1.TabIndex = 1;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // controlWorkspace
            // 
            this.controlWorkspace.Dock = System.Windows.Forms.DockStyle.Fill;
            this.controlWorkspace.Location = new System.Drawing.Point(0, 0);
            this.controlWorkspace.Name = "controlWorkspace";
            this.controlWorkspace.Size = new System.Drawing.Size(520, 177);
            this.controlWorkspace.TabIndex = 0;
            this.controlWorkspace.Text = "deckWorkspace1";
            // 
            // contentWorkspace
            // 
            this.contentWorkspace.Dock = System.Windows.Forms.DockStyle.Fill;
            this.contentWorkspace.Location = new System.Drawing.Point(0, 0);
            this.contentWorkspace.Name = "contentWorkspace";
            this.contentWorkspace.Size = new System.Drawing.Size(520, 376);
            this.contentWorkspace.TabIndex = 0;
            this.contentWorkspace.Text = "deckWorkspace1";
            // 
            // LayoutView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerControl1);
            this.Name = "LayoutView";
            this.Size = new System.Drawing.Size(524, 567);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private Microsoft.Practices.CompositeUI.WinForms.DeckWorkspace controlWorkspace;
        private Microsoft.Practices.CompositeUI.WinForms.DeckWorkspace contentWorkspace;
    }
}
