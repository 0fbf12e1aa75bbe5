namespace TeldaFen.Client.Infrastructure.FTPShell
{
    partial class FTPLoginForm
    {
        /// <summary>
        /// 必需的设计器变量
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.buttonLogin = new DevExpress.XtraEditors.SimpleButton();
            this.labelServer = new DevExpress.XtraEditors.LabelControl();
            this.textBoxPwd = new DevExpress.XtraEditors.TextEdit();
            this.labelPassword = new DevExpress.XtraEditors.LabelControl();
            this.labelUser = new DevExpress.XtraEditors.LabelControl();
            this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.textBoxServer = new DevExpress.XtraEditors.TextEdit();
            this.textBoxUserName = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxPwd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxServer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxUserName.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonLogin
            // 
            this.buttonLogin.Location = new System.Drawing.Point(57, 106);
            this.buttonLogin.Name = "buttonLogin";
            this.buttonLogin.Size = new System.Drawing.Size(75, 23);
            this.buttonLogin.TabIndex = 3;
            this.buttonLogin.Text = "登录";
            this.buttonLogin.Click += new System.EventHandler(this.buttonLogin_Click);
            // 
            // labelServer
            // 
            this.labelServer.Location = new System.Drawing.Point(13, 15);
            this.labelServer.Name = "labelServer";
            this.labelServer.Size = new System.Drawing.Size(36, 14);
            this.labelServer.TabIndex = 13;
            this.labelServer.Text = "服务器";
            // 
            // textBoxPwd
            // 
            this.textBoxPwd.Location = new System.Drawing.Point(70, 68);
            this.textBoxPwd.Name = "textBoxPwd";
            this.textBoxPwd.Properties.PasswordChar = '*';
            this.textBoxPwd.Size = new System.Drawing.Size(202, 21);
            this.textBoxPwd.TabIndex = 2;
            // 
            // labelPassword
            // 
            this.labelPassword.Location = new System.Drawing.Point(23, 71);
            this.labelPassword.Name = "labelPassword";
            this.labelPassword.Size = new System.Drawing.Size(24, 14);
            this.labelPassword.TabIndex = 12;
            this.labelPassword.Text = "密码";
            // 
            // labelUser
            // 
            this.labelUser.Location = new System.Drawing.Point(12, 43);
            this.labelUser.Name = "labelUser";
            this.labelUser.Size = new System.Drawing.Size(36, 14);
            this.labelUser.TabIndex = 11;
            this.labelUser.Text = "用户名";
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(153, 106);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 4;
            this.buttonCancel.Text = "取消";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // textBoxServer
            // 
            this.textBoxServer.Location = new System.Drawing.Point(70, 12);
            this.textBoxServer.Name = "textBoxServer";
            this.textBoxServer.Size = new System.Drawing.Size(202, 21);
            this.textBoxServer.TabIndex = 0;
            // 
            // textBoxUserName
            // 
            this.textBoxUserName.Location = new System.Drawing.Point(70, 41);
            this.textBoxUserName.Name = "textBoxUserName";
            this.textBoxUserName.Size = new System.Drawing.Size(202, 21);
            this.textBoxUserName.TabIndex = 1;
            // 
            // FTPLoginForm
            // 
            this.AcceptButton = this.buttonLogin;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 145);
            this.ControlBox = false;
            this.Controls.Add(this.textBoxUserName);
            this.Controls.Add(this.textBoxServer);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.labelServer);
            this.Controls.Add(this.textBoxPwd);
            this.Controls.Add(this.labelPassword);
            this.Controls.Add(this.labelUser);
            this.Controls.Add(this.buttonLogin);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "FTPLoginForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "VS-NET3 FTP";
            ((System.ComponentModel.ISupportInitialize)(this.textBoxPwd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxServer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxUserName.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.SimpleButton buttonLogin;
        private DevExpress.XtraEditors.LabelControl labelServer;
        private DevExpress.XtraEditors.TextEdit textBoxPwd;
        private DevExpress.XtraEditors.LabelControl labelPassword;
        private DevExpress.XtraEditors.LabelControl labelUser;
        private DevExpress.XtraEditors.SimpleButton buttonCancel;
        private DevExpress.XtraEditors.TextEdit textBoxServer;
        private DevExpress.XtraEditors.TextEdit textBoxUserName;
    }
}
