/*
 * A login dialog that points the config service at the typed server, logs a domain user on, then
 * either starts a copy of ValneVik3Shell.exe for each entry returned by GetDomainValneVikUsers or
 * opens DomainManageForm for the admin account. The constructor fills the server and user name
 * from a two-line text file, and a successful Login click writes them back. Both Login and Manage
 * call Logon first, stop on Fail, and call LogOff when done. In either path a WebException is
 * shown in a message box.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using TeldaFen.Client.WebServiceProxyModule;
using TeldaFen.Interface;
using System.Diagnostics;
using DevExpress.XtraEditors;
using TeldaFen.Client.Infrastructure.DomainShell.Properties;


namespace TeldaFen.Client.Infrastructure.DomainShell
{
	/// <summary>
	/// 机次单域登录界面
	/// </summary>
	public class DomainLoginForm : XtraForm
	{
		#region parameter
		/// <summary>
		/// Relative path, so it resolves against the current working directory. Line one holds the
		/// server and line two the user name.
		/// </summary>
		static    String _iniPath = "DomainShell.ini";
		#endregion

		#region Controls
		private System.ComponentModel.IContainer components = null;
		private DevExpress.XtraEditors.TextEdit textBoxUserName;
		private DevExpress.XtraEditors.TextEdit textBoxServer;
		private DevExpress.XtraEditors.SimpleButton buttonCancel;
		private DevExpress.XtraEditors.LabelControl labelServer;
		private DevExpress.XtraEditors.TextEdit textBoxPwd;
		private DevExpress.XtraEditors.LabelControl labelPassword;
		private DevExpress.XtraEditors.LabelControl labelUser;
		private DevExpress.XtraEditors.SimpleButton buttonLogin;
		private DevExpress.XtraEditors.SimpleButton buttonManage;
		#endregion

		#region Dispose
		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		/// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
		protected override void Dispose( bool disposing )
		{
			if( disposing && (components != null) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}
		#endregion

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.textBoxUserName = new DevExpress.XtraEditors.TextEdit();
			this.textBoxServer = new DevExpress.XtraEditors.TextEdit();
			this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
			this.labelServer = new DevExpress.XtraEditors.LabelControl();
			this.textBoxPwd = new DevExpress.XtraEditors.TextEdit();
			this.labelPassword = new DevExpress.XtraEditors.LabelControl();
			this.labelUser = new DevExpress.XtraEditors.LabelControl();
			this.buttonLogin = new DevExpress.XtraEditors.SimpleButton();
			this.buttonManage = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.textBoxUserName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBoxServer.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBoxPwd.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// textBoxUserName
			// 
			this.textBoxUserName.Location = new System.Drawing.Point(70, 41);
			this.textBoxUserName.Name = "textBoxUserName";
			this.textBoxUserName.Size = new System.Drawing.Size(202, 21);
			this.textBoxUserName.TabIndex = 15;
			// 
			// textBoxServer
			// 
			this.textBoxServer.Location = new System.Drawing.Point(70, 12);
			this.textBoxServer.Name = "textBoxServer";
			this.textBoxServer.Size = new System.Drawing.Size(202, 21);
			this.textBoxServer.TabIndex = 14;
			// 
			// buttonCancel
			// 
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Location = new System.Drawing.Point(278, 67);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(75, 23);
			this.buttonCancel.TabIndex = 18;
			this.buttonCancel.Text = "取消";
			this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
			// 
			// labelServer
			// 
			this.labelServer.Location = new System.Drawing.Point(13, 15);
			this.labelServer.Name = "labelServer";
			this.labelServer.Size = new System.Drawing.Size(36, 14);
			this.labelServer.TabIndex = 21;
			this.labelServer.Text = "服务器";
			// 
			// textBoxPwd
			// 
			this.textBoxPwd.Location = new System.Drawing.Point(70, 68);
			this.textBoxPwd.Name = "textBoxPwd";
			this.textBoxPwd.Properties.PasswordChar = '*';
			this.textBoxPwd.Size = new System.Drawing.Size(202, 21);
			this.textBoxPwd.TabIndex = 16;
			// 
			// labelPassword
			// 
			this.labelPassword.Location = new System.Drawing.Point(23, 71);
			this.labelPassword.Name = "labelPassword";
			this.labelPassword.Size = new System.Drawing.Size(24, 14);
			this.labelPassword.TabIndex = 20;
			this.labelPassword.Text = "密码";
			// 
			// labelUser
			// 
			this.labelUser.Location = new System.Drawing.Point(12, 43);
			this.labelUser.Name = "labelUser";
			this.labelUser.Size = new System.Drawing.Size(36, 14);
			this.labelUser.TabIndex = 19;
			this.labelUser.Text = "用户名";
			// 
			// buttonLogin
			// 
			this.buttonLogin.Location = new System.Drawing.Point(278, 10);
			this.buttonLogin.Name = "buttonLogin";
			this.buttonLogin.Size = new System.Drawing.Size(75, 23);
			this.buttonLogin.TabIndex = 17;
			this.buttonLogin.Text = "登录";
			this.buttonLogin.Click += new System.EventHandler(this.buttonLogin_Click);
			// 
			// buttonManage
			// 
			this.buttonManage.DialogResult = System.Windows.Forms.DialogResult.None;
			this.buttonManage.Location = new System.Drawing.Point(278, 39);
			this.buttonManage.Name = "buttonManage";
			this.buttonManage.Size = new System.Drawing.Size(75, 23);
			this.buttonManage.TabIndex = 22;
			this.buttonManage.Text = "管理";
			this.buttonManage.Click += new System.EventHandler(this.buttonManage_Click);
			// 
			// DomainLoginForm
			// 
			this.AcceptButton = this.buttonLogin;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(361, 104);
			this.ControlBox = false;
			this.Controls.Add(this.buttonManage);
			this.Controls.Add(this.textBoxUserName);
			this.Controls.Add(this.textBoxServer);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.labelServer);
			this.Controls.Add(this.textBoxPwd);
			this.Controls.Add(this.labelPassword);
			this.Controls.Add(this.labelUser);
			this.Controls.Add(this.buttonLogin);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Name = "DomainLoginForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "域登录";
			((System.ComponentModel.ISupportInitialize)(this.textBoxUserName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBoxServer.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBoxPwd.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		#region Constructor
		public DomainLoginForm()
		{
			InitializeComponent();
			this.labelUser.Text = Resources.UserName;
			this.labelServer.Text = Resources.Server;
			this.labelPassword.Text = Resources.Password;
			this.buttonLogin.Text=Resources.Logon;
			this.buttonCancel.Text = Resources.Cancel;
			if(File.Exists(_iniPath))
			{
				// Reads with Encoding.Default, the same encoding the Login handler writes with, so
				// both lines read back as saved.
				StreamReader sr = new StreamReader(_iniPath, System.Text.Encoding.Default);
				this.textBoxServer.Text = sr.ReadLine();
				this.textBoxUserName.Text = sr.ReadLine();
				sr.Close();
			}
			// When server and user name were both restored, focus goes to the password box so only
			// the password needs typing.
			if(!String.IsNullOrEmpty(this.textBoxServer.Text) && !String.IsNullOrEmpty(this.textBoxUserName.Text))
			{
				this.textBoxPwd.Select();
			}
		}
		#endregion

		#region Method
		/// <summary>
		/// 尝试登录
		/// </summary>
		/// <returns></returns>
		private ILogOnInfo Logon()
		{
			Cursor.Current = Cursors.WaitCursor;
			IConfigProvideService service = WebServiceProxyModule.ConfigProvideService.Instance;
            service.ServerAddress = this.textBoxServer.Text;
            ILogOnInfo logonInfo = ProxyGroup.Inst.DomainSvc.LogOn(this.textBoxUserName.Text, this.textBoxPwd.Text);
			Cursor.Current = Cursors.Default;
			// The failure message is shown here, so callers only check Result to return early. Any
			// other result is passed back unchanged.
			if(logonInfo.Result == LogOnResult.Fail)
			{
                XtraMessageBox.Show("Username or password error", "Logon Fail", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			return logonInfo;
		} 

		/// <summary>
		/// 将单个参数转换为命令行中的一个完整参数
		/// </summary>
		private static string QuoteArgument(string arg)
		{
			// Non-empty text without whitespace or quotes is returned as is. An empty string
			// becomes a pair of quotes, so it still counts as one argument.
			if(arg.Length > 0 && arg.IndexOfAny(new char[] { ' ', '\t', '\n', '\v', '"' }) < 0)
			{
				return arg;
			}
			StringBuilder sb = new StringBuilder();
			sb.Append('"');
			int backslashes = 0;
			foreach(char c in arg)
			{
				// Backslashes are only counted here, because their meaning depends on the
				// character that follows them.
				if(c == '\\')
				{
					backslashes++;
				}
				else if(c == '"')
				{
					// Backslashes before a quote are doubled and one more is added to escape the
					// quote. For example, x\"y becomes "x\\\"y".
					sb.Append('\\', backslashes * 2 + 1);
					sb.Append('"');
					backslashes = 0;
				}
				else
				{
					// Backslashes that are not followed by a quote stay literal, at their original
					// count.
					sb.Append('\\', backslashes);
					sb.Append(c);
					backslashes = 0;
				}
			}
			// Trailing backslashes are doubled so they do not escape the closing quote. For
			// example, a b\ becomes "a b\\".
			sb.Append('\\', backslashes * 2);
			sb.Append('"');
			return sb.ToString();
		}
		#endregion

		#region Event
		private void buttonLogin_Click(object sender, EventArgs e)
		{
			try
			{
				ILogOnInfo logonInfo = Logon();
				if(logonInfo.Result == LogOnResult.Fail)
				{
					return;
				}
			
				//获取该域用户映射的所有VSNet用户信息
				string strExePath = Path.Combine(Application.StartupPath, "ValneVik3Shell.exe");
				// If the executable is missing, nothing is launched, but LogOff still runs, the
				// file is still saved and the dialog still closes with OK.
				if(File.Exists(strExePath))
				{
					foreach(IDomainValneVikUser vsUser in ProxyGroup.Inst.DomainSvc.GetDomainValneVikUsers(logonInfo.UserId))
					{
						//启动VSNet并登录
						Process process = new Process();
                        try
                        {
                            process.StartInfo.UseShellExecute = false;
                            process.StartInfo.FileName = strExePath;
                            process.StartInfo.WorkingDirectory = Path.GetDirectoryName(strExePath);
                            process.StartInfo.RedirectStandardInput = true;
                            // Only the server and user-name arguments are quoted. /password-stdin
                            // and /minimize are fixed and need no quoting.
                            process.StartInfo.Arguments = QuoteArgument("/server=" + ProxyGroup.Inst.DomainSvc.GetDomainServer(vsUser.DomainServerId).ServerIP) + " " + QuoteArgument("/username=" + vsUser.UserName) + " /password-stdin /minimize";
                            process.Start();
                            // The password goes on the shell's standard input, not on its command line,
                            // where other processes could read it.
                            process.StandardInput.WriteLine(vsUser.Password);
                            // Closing standard input marks the end of the password input for the
                            // started process.
                            process.StandardInput.Close();
                            // Blocks until the started process is idle for input, so the launches
                            // happen one after another.
                            process.WaitForInputIdle();
                        }
                        finally
                        {
                            if (process != null)
                            {
                                process.Dispose();
                            }
                        }
					}
				
				}
				// The domain session is only needed to fetch the user list, so it is ended before
				// the form closes.
				ProxyGroup.Inst.DomainSvc.LogOff();
				
				//记住本次选择的服务器和用户
				StreamWriter sw = new StreamWriter(_iniPath, false, System.Text.Encoding.Default);
                sw.WriteLine(this.textBoxServer.Text);
                sw.WriteLine(this.textBoxUserName.Text);
				sw.Close();
				this.DialogResult = DialogResult.OK;
				this.Close();
			}
			catch(System.Net.WebException ex)
			{
                // Only WebException is caught here. Other exceptions leave this handler.
                XtraMessageBox.Show(ex.Message.ToString(), "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		private void buttonCancel_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}

		private void buttonManage_Click(object sender, EventArgs e)
		{
			try
			{
				ILogOnInfo logonInfo = Logon();
				if(logonInfo.Result == LogOnResult.Fail)
				{
					return;
				}
			
				//只有管理员用户才能使用此功能
				if(this.textBoxUserName.Text.ToLower() == "admin")
				{
					TeldaFen.Client.Infrastructure.DomainShell.DomainManageForm frmManage = new TeldaFen.Client.Infrastructure.DomainShell.DomainManageForm();
					frmManage.ShowDialog();
				}
				else
				{
					XtraMessageBox.Show("只有管理员可以进行域用户管理！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
				// ShowDialog is modal, so LogOff runs only after the management form closes or the
				// error message is dismissed.
				ProxyGroup.Inst.DomainSvc.LogOff();
			}
			catch(System.Net.WebException ex)
			{
				XtraMessageBox.Show(ex.Message.ToString(), "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		#endregion
	}
}
