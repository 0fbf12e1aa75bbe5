using System;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using TeldaFen.Client.WebServiceProxyModule;
using TeldaFen.Interface;
using TeldaFen.Client.Infrastructure.FTPShell.Properties;
using System.IO;

namespace TeldaFen.Client.Infrastructure.FTPShell
{
    /// <summary>
    /// FTP登录窗体    
    /// </summary>
    public partial class FTPLoginForm : XtraForm
    {
        /// <summary>
        /// This is a relative path, so it resolves against the process's current directory. Line
        /// one holds the server and line two the user name; the password is never written.
        /// </summary>
        private static String _iniPath = "FTPShell.ini"; //配置文件路径

        /// <summary>
        /// 构造器
        /// </summary>
        public FTPLoginForm()
        {
            InitializeComponent();

            // Runs after InitializeComponent so the localized resource text replaces the designer
            // captions instead of being overwritten by them.
            labelUser.Text = Resources.UserName;
            labelServer.Text = Resources.Server;
            labelPassword.Text = Resources.Password;

            buttonLogin.Text = Resources.Logon;
            buttonCancel.Text = Resources.Cancel;

            // A file with only one line makes the second ReadLine return null for the user name.
            if (File.Exists(_iniPath))
            {
                StreamReader file = new StreamReader(_iniPath, Encoding.Default);
                textBoxServer.Text = file.ReadLine();
                textBoxUserName.Text = file.ReadLine();
                file.Close();
            }
        }

        /// <summary>
        /// 登录
        /// </summary>
        private void buttonLogin_Click(object sender, EventArgs e)
        {
            // An empty server, or one with a quote, whitespace or line break, returns with no
            // message, because the server is pasted straight into the launch argument string.
            if (string.IsNullOrEmpty(textBoxServer.Text)) return;

            if (textBoxServer.Text.IndexOfAny(new char[] { '"', ' ', '\t', '\r', '\n' }) >= 0) return;

            bool isAnony = false;

            // Both blank means anonymous. Exactly one blank returns with no message. Both filled
            // takes the authenticated path.
            if (string.IsNullOrEmpty(textBoxUserName.Text) && string.IsNullOrEmpty(textBoxPwd.Text))
                isAnony = true;
            else if (string.IsNullOrEmpty(textBoxUserName.Text) || string.IsNullOrEmpty(textBoxPwd.Text))
                return;

            try
            {
                if (isAnony)
                {
                    // The launch is skipped if the executable is missing, yet the form still ends
                    // with OK.
                    String applicationPath = Path.Combine(System.Windows.Forms.Application.StartupPath, "FileZilla", "filezilla.exe");
                    if (File.Exists(applicationPath))
                    {
                        using (System.Diagnostics.Process p = new System.Diagnostics.Process())
                        {
                            p.StartInfo.UseShellExecute = false;
                            p.StartInfo.FileName = applicationPath;
                            p.StartInfo.WorkingDirectory = Path.GetDirectoryName(applicationPath);
                            p.StartInfo.Arguments = "ftp://anonymous:@" + textBoxServer.Text + ":21";
                            p.Start();
                        }
                    }

                }
                else
                {
                    IConfigProvideService proxyConfig = ConfigProvideService.Instance;

                    proxyConfig.ServerAddress = textBoxServer.Text;
                    Cursor.Current = Cursors.WaitCursor;

                    // 进行认证
                    ILogOnInfo logInfo = ProxyGroup.Inst.LogOnSvc.LogOn(
                        textBoxUserName.Text, textBoxPwd.Text);
                    Cursor.Current = Cursors.Default;

                    // Each failure result shows a message and returns, leaving the form open for
                    // another try; any other result goes on.
                    if (logInfo.Result == LogOnResult.Fail)
                    {
                        XtraMessageBox.Show("Username or password error", "Logon Fail", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    else if (logInfo.Result == LogOnResult.AccountDisabled)
                    {
                        XtraMessageBox.Show("User disabled", "Logon Fail", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    else if (logInfo.Result == LogOnResult.AlreadyLogin)
                    {
                        XtraMessageBox.Show(Resources.AlreadyLogin, Resources.LogonFail, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    // The FTP URL uses the account's SysUserName from the service, not the text
                    // typed in the user box.
                    IVSNetUser user = ProxyGroup.Inst.AccountSvc.GetUser(logInfo.UserId);
                    string username = user.SysUserName;

                    string ftpPwd = username == "ftp_admin" ? "<ftp-admin-password>" : "<ftp-password>"; //根据不同的用户给不同的密码

                    String applicationPath = Path.Combine(System.Windows.Forms.Application.StartupPath, "FileZilla", "filezilla.exe");
                    if (File.Exists(applicationPath))
                    {
                        using (System.Diagnostics.Process p = new System.Diagnostics.Process())
                        {
                            p.StartInfo.UseShellExecute = false;
                            p.StartInfo.FileName = applicationPath;
                            p.StartInfo.WorkingDirectory = Path.GetDirectoryName(applicationPath);
                            p.StartInfo.Arguments = "ftp://" + username + ":" + ftpPwd + "@" + textBoxServer.Text + ":21";
                            p.Start();
                        }
                    }


                    // 注销
                    ProxyGroup.Inst.LogOnSvc.LogOff();

                    //保存服务器
                    {
                        // Written only on the authenticated path after logoff, replacing the whole
                        // file so the next opening pre-fills these values; anonymous logins never
                        // update it.
                        StreamWriter file = new StreamWriter(_iniPath, false, Encoding.Default);
                        file.WriteLine(textBoxServer.Text);
                        file.WriteLine(textBoxUserName.Text);
                        file.Close();
                    }
                }

                // Set before Close so the caller's ShowDialog returns OK.
                this.DialogResult = DialogResult.OK;

                Close();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message.ToString(), "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 取消登录
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // The caller's ShowDialog then returns Cancel.
            this.DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
