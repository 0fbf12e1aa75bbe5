namespace TeldaFen.Client.UIServiceModule
{
    partial class FileExistOptionForm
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

        private void InitializeComponent()
        {
            this.labelMessage = new DevExpress.XtraEditors.LabelControl();
            this.buttonOverwrite = new DevExpress.XtraEditors.SimpleButton();
            this.buttonOverwriteAll = new DevExpress.XtraEditors.SimpleButton();
            this.buttonResume = new DevExpress.XtraEditors.SimpleButton();
            this.buttonResumeAll = new DevExpress.XtraEditors.SimpleButton();
            this.buttonSkip = new DevExpress.XtraEditors.SimpleButton();
            this.buttonSkipAll = new DevExpress.XtraEditors.SimpleButton();
            this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // labelMessage
            // 
            this.labelMessage.AutoSize = false;
            this.labelMessage.Location = new System.Drawing.Point(12, 12);
            this.labelMessage.Name = "labelMessage";
            this.labelMessage.Size = new System.Drawing.Size(396, 56);
            this.labelMessage.TabIndex = 0;
            // 
            // buttonOverwrite
            // 
            this.buttonOverwrite.Location = new System.Drawing.Point(12, 80);
            this.buttonOverwrite.Name = "buttonOverwrite";
            this.buttonOverwrite.Size = new System.Drawing.Size(93, 23);
            this.buttonOverwrite.TabIndex = 1;
            this.buttonOverwrite.Text = "覆盖";
            this.buttonOverwrite.Click += new System.EventHandler(this.buttonOverwrite_Click);
            // 
            // buttonOverwriteAll
            // 
            this.buttonOverwriteAll.Location = new System.Drawing.Point(113, 80);
            this.buttonOverwriteAll.Name = "buttonOverwriteAll";
            this.buttonOverwriteAll.Size = new System.Drawing.Size(93, 23);
            this.buttonOverwriteAll.TabIndex = 2;
            this.buttonOverwriteAll.Text = "全部覆盖";
            this.buttonOverwriteAll.Click += new System.EventHandler(this.buttonOverwriteAll_Click);
            // 
            // buttonResume
            // 
            this.buttonResume.Location = new System.Drawing.Point(214, 80);
            this.buttonResume.Name = "buttonResume";
            this.buttonResume.Size = new System.Drawing.Size(93, 23);
            this.buttonResume.TabIndex = 3;
            this.buttonResume.Text = "续传";
            this.buttonResume.Click += new System.EventHandler(this.buttonResume_Click);
            // 
            // buttonResumeAll
            // 
            this.buttonResumeAll.Location = new System.Drawing.Point(315, 80);
            this.buttonResumeAll.Name = "buttonResumeAll";
            this.buttonResumeAll.Size = new System.Drawing.Size(93, 23);
            this.buttonResumeAll.TabIndex = 4;
            this.buttonResumeAll.Text = "全部续传";
            this.buttonResumeAll.Click += new System.EventHandler(this.buttonResumeAll_Click);
            // 
            // buttonSkip
            // 
            this.buttonSkip.Location = new System.Drawing.Point(12, 111);
            this.buttonSkip.Name = "buttonSkip";
            this.buttonSkip.Size = new System.Drawing.Size(93, 23);
            this.buttonSkip.TabIndex = 5;
            this.buttonSkip.Text = "跳过";
            this.buttonSkip.Click += new System.EventHandler(this.buttonSkip_Click);
            // 
            // buttonSkipAll
            // 
            this.buttonSkipAll.Location = new System.Drawing.Point(113, 111);
            this.buttonSkipAll.Name = "buttonSkipAll";
            this.buttonSkipAll.Size = new System.Drawing.Size(93, 23);
            this.buttonSkipAll.TabIndex = 6;
            this.buttonSkipAll.Text = "全部跳过";
            this.buttonSkipAll.Click += new System.EventHandler(this.buttonSkipAll_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(315, 111);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(93, 23);
            this.buttonCancel.TabIndex = 7;
            this.buttonCancel.Text = "取消";
            // 
            // FileExistOptionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(420, 146);
            this.ControlBox = false;
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonSkipAll);
            this.Controls.Add(this.buttonSkip);
            this.Controls.Add(this.buttonResumeAll);
            this.Controls.Add(this.buttonResume);
            this.Controls.Add(this.buttonOverwriteAll);
            this.Controls.Add(this.buttonOverwrite);
            this.Controls.Add(this.labelMessage);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FileExistOptionForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "文件已存在";
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl labelMessage;
        private DevExpress.XtraEditors.SimpleButton buttonOverwrite;
        private DevExpress.XtraEditors.SimpleButton buttonOverwriteAll;
        private DevExpress.XtraEditors.SimpleButton buttonResume;
        private DevExpress.XtraEditors.SimpleButton buttonResumeAll;
        private DevExpress.XtraEditors.SimpleButton buttonSkip;
        private DevExpress.XtraEditors.SimpleButton buttonSkipAll;
        private DevExpress.XtraEditors.SimpleButton buttonCancel;
    }
}
