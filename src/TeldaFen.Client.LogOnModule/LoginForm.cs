using System;
using System.Configuration;
using System.Net;
using System.Web.Services.Protocols;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Microsoft.Practices.CompositeUI;
using TeldaFen.Interface;
using TeldaFen.Interface.Services;
using TeldaFen.Client.Infrastructure.Interface;
using TeldaFen.Client.LogOnModule.Properties;

namespace TeldaFen.Client.LogOnModule
{
    /// <summary>
    /// The log-on dialog of the shell. It closes with OK only once the server has accepted the
    /// user; a refusal is shown and the dialog stays. Given /username= and /password= (or
    /// /password-stdin) on the command line it logs on by itself without showing, unless the
    /// AutoLogOn setting is "false".
    /// </summary>
    public partial class LoginForm : XtraForm
    {
        // The user names and servers logged on with before, kept in the root state (saved with it).
        private const string UserNamesStateKey = "LogOnUserNames";
        private const string ServersStateKey = "LogOnServers";

        private WorkItem _rootWorkItem;
        private ILogOnService _logOnService;
        private IConfigProvideService _configProvideService;
        private IShellProvider _shellProvider;
        private StringListStore _userNames;
        private StringListStore _servers;
        private bool _autoLogOn;
        private bool _minimize;

        public LoginForm(WorkItem rootWorkItem, ILogOnService logOnService, IConfigProvideService configProvideService,
            IAccountManageService accountManageService, IShellProvider shellProvider, IUILayout uiLayout)
        {
            InitializeComponent();
            uiLayout.InitUILayout(this);

            _rootWorkItem = rootWorkItem;
            _logOnService = logOnService;
            _configProvideService = configProvideService;
            _shellProvider = shellProvider;

            this.Text = Resources.Title;
            labelServer.Text = Resources.Server;
            labelUser.Text = Resources.UserName;
            labelPassword.Text = Resources.Password;
            buttonLogin.Text = Resources.Logon;
            buttonCancel.Text = Resources.Cancel;

            _userNames = GetStore(UserNamesStateKey);
            _servers = GetStore(ServersStateKey);
            foreach (string userName in _userNames.Items)
            {
                comboBoxUserName.Properties.Items.Add(userName);
            }
            foreach (string server in _servers.Items)
            {
                comboBoxServer.Properties.Items.Add(server);
            }
            comboBoxServer.Text = _servers.Default;
            comboBoxUserName.Text = _userNames.Default;

            ReadArguments();
            if (!string.IsNullOrEmpty(comboBoxServer.Text) && !string.IsNullOrEmpty(comboBoxUserName.Text))
            {
                textBoxPwd.Select();
            }
        }

        private StringListStore GetStore(string key)
        {
            StringListStore store = _rootWorkItem.State[key] as StringListStore;
            if (store == null)
            {
                store = new StringListStore();
            }
            return store;
        }

        /// <summary>
        /// /server=, /username= and /password= fill the boxes, /password-stdin takes the password
        /// from the first line of the standard input; /minimize starts the shell minimized
        /// after an automatic log-on. Before a re-logon restart the shell writes AutoLogOn=false,
        /// so that start shows the dialog; the setting is turned back here for the starts after it.
        /// </summary>
        private void ReadArguments()
        {
            string userName = null;
            string password = null;
            foreach (string arg in Environment.GetCommandLineArgs())
            {
                if (arg.StartsWith("/server=", StringComparison.OrdinalIgnoreCase))
                {
                    comboBoxServer.Text = arg.Substring("/server=".Length);
                }
                else if (arg.StartsWith("/username=", StringComparison.OrdinalIgnoreCase))
                {
                    userName = arg.Substring("/username=".Length);
                    comboBoxUserName.Text = userName;
                }
                else if (arg.StartsWith("/password=", StringComparison.OrdinalIgnoreCase))
                {
                    password = arg.Substring("/password=".Length);
                    textBoxPwd.Text = password;
                }
                else if (string.Equals(arg, "/password-stdin", StringComparison.OrdinalIgnoreCase))
                {
                    password = Console.In.ReadLine();
                    textBoxPwd.Text = password;
                }
                else if (string.Equals(arg, "/minimize", StringComparison.OrdinalIgnoreCase))
                {
                    _minimize = true;
                }
            }

            string autoLogOn = ConfigurationManager.AppSettings.Get("AutoLogOn");
            if (string.Equals(autoLogOn, "false", StringComparison.OrdinalIgnoreCase))
            {
                Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
                config.AppSettings.Settings["AutoLogOn"].Value = "true";
                config.Save();
            }
            else
            {
                _autoLogOn = !string.IsNullOrEmpty(userName) && password != null;
            }
        }

        /// <summary>
        /// Sets the server, then asks it to log the user on. Only SuccessNormal and SuccessAdmin
        /// count; every refusal, a failed call and a port that is not a number are shown, and
        /// false is returned.
        /// </summary>
        private bool LogOn()
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                _configProvideService.ServerAddress = comboBoxServer.Text;
                ILogOnInfo logOnInfo = _logOnService.LogOn(comboBoxUserName.Text, textBoxPwd.Text);
                switch (logOnInfo.Result)
                {
                    case LogOnResult.SuccessNormal:
                    case LogOnResult.SuccessAdmin:
                        Remember();
                        return true;
                    case LogOnResult.AccountDisabled:
                        ShowRefusal(Resources.AccountDisabled);
                        break;
                    case LogOnResult.AlreadyLogin:
                        ShowRefusal(Resources.AlreadyLogin);
                        break;
                    case LogOnResult.MaxClientsReached:
                        ShowRefusal(Resources.MaxClientsReached);
                        break;
                    case LogOnResult.ChangePwd:
                        ShowRefusal(Resources.ChangePwd);
                        break;
                    default:
                        ShowRefusal(Resources.LogonFail);
                        break;
                }
            }
            catch (SoapException ex)
            {
                ShowRefusal(Resources.LogOnError + ex.Message);
            }
            catch (WebException ex)
            {
                ShowRefusal(Resources.ConnectFail + ex.Message);
            }
            catch (FormatException ex)
            {
                ShowRefusal(Resources.ConnectFail + ex.Message);
            }
            catch (InvalidOperationException ex)
            {
                ShowRefusal(Resources.LogOnError + ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
            return false;
        }

        private void ShowRefusal(string message)
        {
            CUtilMessage.ErrorMessage(message);
            textBoxPwd.SelectAll();
            textBoxPwd.Focus();
        }

        private void Remember()
        {
            _userNames.Add(comboBoxUserName.Text);
            _servers.Add(comboBoxServer.Text);
            _rootWorkItem.State[UserNamesStateKey] = _userNames;
            _rootWorkItem.State[ServersStateKey] = _servers;
        }

        /// <summary>
        /// An automatic log-on runs when the dialog is about to show for the first time. When it is
        /// accepted the dialog closes with OK without ever showing, else it shows for the user.
        /// </summary>
        protected override void SetVisibleCore(bool value)
        {
            if (value && _autoLogOn)
            {
                _autoLogOn = false;
                if (LogOn())
                {
                    if (_minimize)
                    {
                        ((Form)_shellProvider.ShellWindow).WindowState = FormWindowState.Minimized;
                    }
                    this.DialogResult = DialogResult.OK;
                    base.SetVisibleCore(false);
                    return;
                }
            }
            base.SetVisibleCore(value);
        }

        private void buttonLogin_Click(object sender, EventArgs e)
        {
            if (LogOn())
            {
                this.DialogResult = DialogResult.OK;
            }
        }
    }
}
