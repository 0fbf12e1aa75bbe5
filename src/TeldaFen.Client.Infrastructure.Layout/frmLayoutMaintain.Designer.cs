namespace TeldaFen.Client.Infrastructure.Layout
{
    partial class frmLayoutMaintain
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.labelLayouts = new DevExpress.XtraEditors.LabelControl();
            this.listBoxLayouts = new System.Windows.Forms.ListBox();
            this.labelName = new DevExpress.XtraEditors.LabelControl();
            this.textBoxName = new DevExpress.XtraEditors.TextEdit();
            this.buttonSave = new DevExpress.XtraEditors.SimpleButton();
            this.buttonApply = new DevExpress.XtraEditors.SimpleButton();
            this.buttonDelete = new DevExpress.XtraEditors.SimpleButton();
            this.buttonClose = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxName.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelLayouts
            // 
            this.labelLayouts.Location = new System.Drawing.Point(12, 12);
            this.labelLayouts.Name = "labelLayouts";
            this.labelLayouts.Size = new System.Drawing.Size(60, 14);
            this.labelLayouts.TabIndex = 6;
            this.labelLayouts.Text = "已存布局";
            // 
            // listBoxLayouts
            // 
            this.listBoxLayouts.FormattingEnabled = true;
            this.listBoxLayouts.ItemHeight = 12;
            this.listBoxLayouts.Location = new System.Drawing.Point(12, 32);
            this.listBoxLayouts.Name = "listBoxLayouts";
            this.listBoxLayouts.Size = new System.Drawing.Size(200, 160);
            this.listBoxLayouts.TabIndex = 0;
            this.listBoxLayouts.SelectedIndexChanged += new System.EventHandler(this.listBoxLayouts_SelectedIndexChanged);
            this.listBoxLayouts.DoubleClick += new System.EventHandler(this.listBoxLayouts_DoubleClick);
            // 
            // labelName
            // 
            this.labelName.Location = new System.Drawing.Point(12, 205);
            this.labelName.Name = "labelName";
            this.labelName.Size = new System.Drawing.Size(48, 14);
            this.labelName.TabIndex = 7;
            this.labelName.Text = "布局名称";
            // 
            // textBoxName
            // 
            this.textBoxName.Location = new System.Drawing.Point(72, 202);
            this.textBoxName.Name = "textBoxName";
            this.textBoxName.Size = new System.Drawing.Size(140, 21);
            this.textBoxName.TabIndex = 1;
            // 
            // buttonSave
            // 
            this.buttonSave.Location = new System.Drawing.Point(224, 201);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(75, 23);
            this.buttonSave.TabIndex = 2;
            this.buttonSave.Text = "保存";
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // buttonApply
            // 
            this.buttonApply.Location = new System.Drawing.Point(224, 32);
            this.buttonApply.Name = "buttonApply";
            this.buttonApply.Size = new System.Drawing.Size(75, 23);
            this.buttonApply.TabIndex = 3;
            this.buttonApply.Text = "应用";
            this.buttonApply.Click += new System.EventHandler(this.buttonApply_Click);
            // 
            // buttonDelete
            // 
            this.buttonDelete.Location = new System.Drawing.Point(224, 61);
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new System.Drawing.Size(75, 23);
            this.buttonDelete.TabIndex = 4;
            this.buttonDelete.Text = "删除";
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonClose.Location = new System.Drawing.Point(224, 169);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 23);
            this.buttonClose.TabIndex = 5;
            this.buttonClose.Text = "关闭";
            // 
            // frmLayoutMaintain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonClose;
            this.ClientSize = new System.Drawing.Size(311, 236);
            this.Controls.Add(this.labelLayouts);
            this.Controls.Add(this.listBoxLayouts);
            this.Controls.Add(this.labelName);
            this.Controls.Add(this.textBoxName);
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.buttonApply);
            this.Controls.Add(this.buttonDelete);
            this.Controls.Add(this.buttonClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLayoutMaintain";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = Properties.Resources.LayoutManage;
            ((System.ComponentModel.ISupportInitialize)(this.textBoxName.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelLayouts;
        private System.Windows.Forms.ListBox listBoxLayouts;
        private DevExpress.XtraEditors.LabelControl labelName;
        private DevExpress.XtraEditors.TextEdit textBoxName;
        private DevExpress.XtraEditors.SimpleButton buttonSave;
        private DevExpress.XtraEditors.SimpleButton buttonApply;
        private DevExpress.XtraEditors.SimpleButton buttonDelete;
        private DevExpress.XtraEditors.SimpleButton buttonClose;
    }
}
