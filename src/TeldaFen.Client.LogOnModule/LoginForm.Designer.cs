namespace TeldaFen.Client.LogOnModule
{
    partial class LoginForm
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
            this.labelServer = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxServer = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelUser = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxUserName = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelPassword = new DevExpress.XtraEditors.LabelControl();
            this.textBoxPwd = new DevExpress.XtraEditors.TextEdit();
            this.buttonLogin = new DevExpress.XtraEditors.SimpleButton();
            this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxServer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxUserName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxPwd.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelServer
            // 
            this.labelServer.Location = new System.Drawing.Point(13, 15);
            this.labelServer.Name = "labelServer";
            this.labelServer.Size = new System.Drawing.Size(36, 14);
            this.labelServer.TabIndex = 6;
            this.labelServer.Text = "服务器";
            // 
            // comboBoxServer
            // 
            this.comboBoxServer.Location = new System.Drawing.Point(70, 12);
            this.comboBoxServer.Name = "comboBoxServer";
            this.comboBoxServer.Size = new System.Drawing.Size(202, 21);
            this.comboBoxServer.TabIndex = 0;
            // 
            // labelUser
            // 
            this.labelUser.Location = new System.Drawing.Point(13, 44);
            this.labelUser.Name = "labelUser";
            this.labelUser.Size = new System.Drawing.Size(36, 14);
            this.labelUser.TabIndex = 7;
            this.labelUser.Text = "用户名";
            // 
            // comboBoxUserName
            // 
            this.comboBoxUserName.Location = new System.Drawing.Point(70, 41);
            this.comboBoxUserName.Name = "comboBoxUserName";
            this.comboBoxUserName.Size = new System.Drawing.Size(202, 21);
            this.comboBoxUserName.TabIndex = 1;
            // 
            // labelPassword
            // 
            this.labelPassword.Location = new System.Drawing.Point(13, 73);
            this.labelPassword.Name = "labelPassword";
            this.labelPassword.Size = new System.Drawing.Size(24, 14);
            this.labelPassword.TabIndex = 8;
            this.labelPassword.Text = "密码";
            // 
            // textBoxPwd
            // 
            this.textBoxPwd.Location = new System.Drawing.Point(70, 70);
            this.textBoxPwd.Name = "textBoxPwd";
            this.textBoxPwd.Properties.PasswordChar = '*';
            this.textBoxPwd.Size = new System.Drawing.Size(202, 21);
            this.textBoxPwd.TabIndex = 2;
            // 
            // buttonLogin
            // 
            this.buttonLogin.Location = new System.Drawing.Point(278, 10);
            this.buttonLogin.Name = "buttonLogin";
            this.buttonLogin.Size = new System.Drawing.Size(75, 23);
            this.buttonLogin.TabIndex = 3;
            this.buttonLogin.Text = "登录";
            this.buttonLogin.Click += new System.EventHandler(this.buttonLogin_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(278, 39);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 4;
            this.buttonCancel.Text = "取消";
            // 
            // LoginForm
            // 
            this.AcceptButton = this.buttonLogin;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(365, 104);
            this.Controls.Add(this.labelServer);
            this.Controls.Add(this.comboBoxServer);
            this.Controls.Add(this.labelUser);
            this.Controls.Add(this.comboBoxUserName);
            this.Controls.Add(this.labelPassword);
            this.Controls.Add(this.textBoxPwd);
            this.Controls.Add(this.buttonLogin);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LoginForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "登录";
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxServer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxUserName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxPwd.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelServer;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxServer;
        private DevExpress.XtraEditors.LabelControl labelUser;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxUserName;
        private DevExpress.XtraEditors.LabelControl labelPassword;
        private DevExpress.XtraEditors.TextEdit textBoxPwd;
        private DevExpress.XtraEditors.SimpleButton buttonLogin;
        private DevExpress.XtraEditors.SimpleButton buttonCancel;
    }
}
