namespace TeldaFen.Client.Infrastructure.Layout
{
    partial class frmChangePassword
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
            this.labelOldPwd = new DevExpress.XtraEditors.LabelControl();
            this.textBoxOldPwd = new DevExpress.XtraEditors.TextEdit();
            this.labelNewPwd = new DevExpress.XtraEditors.LabelControl();
            this.textBoxNewPwd = new DevExpress.XtraEditors.TextEdit();
            this.labelConfirmPwd = new DevExpress.XtraEditors.LabelControl();
            this.textBoxConfirmPwd = new DevExpress.XtraEditors.TextEdit();
            this.buttonOK = new DevExpress.XtraEditors.SimpleButton();
            this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxOldPwd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxNewPwd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxConfirmPwd.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelOldPwd
            // 
            this.labelOldPwd.Location = new System.Drawing.Point(12, 15);
            this.labelOldPwd.Name = "labelOldPwd";
            this.labelOldPwd.Size = new System.Drawing.Size(48, 14);
            this.labelOldPwd.TabIndex = 6;
            this.labelOldPwd.Text = "旧密码";
            // 
            // textBoxOldPwd
            // 
            this.textBoxOldPwd.Location = new System.Drawing.Point(90, 12);
            this.textBoxOldPwd.Name = "textBoxOldPwd";
            this.textBoxOldPwd.Properties.PasswordChar = '*';
            this.textBoxOldPwd.Size = new System.Drawing.Size(180, 21);
            this.textBoxOldPwd.TabIndex = 0;
            // 
            // labelNewPwd
            // 
            this.labelNewPwd.Location = new System.Drawing.Point(12, 44);
            this.labelNewPwd.Name = "labelNewPwd";
            this.labelNewPwd.Size = new System.Drawing.Size(48, 14);
            this.labelNewPwd.TabIndex = 7;
            this.labelNewPwd.Text = "新密码";
            // 
            // textBoxNewPwd
            // 
            this.textBoxNewPwd.Location = new System.Drawing.Point(90, 41);
            this.textBoxNewPwd.Name = "textBoxNewPwd";
            this.textBoxNewPwd.Properties.PasswordChar = '*';
            this.textBoxNewPwd.Size = new System.Drawing.Size(180, 21);
            this.textBoxNewPwd.TabIndex = 1;
            // 
            // labelConfirmPwd
            // 
            this.labelConfirmPwd.Location = new System.Drawing.Point(12, 73);
            this.labelConfirmPwd.Name = "labelConfirmPwd";
            this.labelConfirmPwd.Size = new System.Drawing.Size(72, 14);
            this.labelConfirmPwd.TabIndex = 8;
            this.labelConfirmPwd.Text = "确认新密码";
            // 
            // textBoxConfirmPwd
            // 
            this.textBoxConfirmPwd.Location = new System.Drawing.Point(90, 70);
            this.textBoxConfirmPwd.Name = "textBoxConfirmPwd";
            this.textBoxConfirmPwd.Properties.PasswordChar = '*';
            this.textBoxConfirmPwd.Size = new System.Drawing.Size(180, 21);
            this.textBoxConfirmPwd.TabIndex = 2;
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(114, 106);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 3;
            this.buttonOK.Text = "确定";
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(195, 106);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 4;
            this.buttonCancel.Text = "取消";
            // 
            // frmChangePassword
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(284, 141);
            this.Controls.Add(this.labelOldPwd);
            this.Controls.Add(this.textBoxOldPwd);
            this.Controls.Add(this.labelNewPwd);
            this.Controls.Add(this.textBoxNewPwd);
            this.Controls.Add(this.labelConfirmPwd);
            this.Controls.Add(this.textBoxConfirmPwd);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmChangePassword";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = Properties.Resources.ModifyPassword;
            ((System.ComponentModel.ISupportInitialize)(this.textBoxOldPwd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxNewPwd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxConfirmPwd.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelOldPwd;
        private DevExpress.XtraEditors.TextEdit textBoxOldPwd;
        private DevExpress.XtraEditors.LabelControl labelNewPwd;
        private DevExpress.XtraEditors.TextEdit textBoxNewPwd;
        private DevExpress.XtraEditors.LabelControl labelConfirmPwd;
        private DevExpress.XtraEditors.TextEdit textBoxConfirmPwd;
        private DevExpress.XtraEditors.SimpleButton buttonOK;
        private DevExpress.XtraEditors.SimpleButton buttonCancel;
    }
}
