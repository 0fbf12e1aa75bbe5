/*
 * Hosts the client shell's docking layout: a set of dockable stations, each wrapping a CAB
 * DeckWorkspace, plus the menu strips that are exposed as UI extension sites. The presenter must
 * be injected through the Presenter setter before Load, because Load and almost every handler
 * reach services, commands and work item state through it. On Load the view localizes station
 * titles, builds a window menu of check items keyed by each root station's Guid, restores the
 * stored SandDock layout, closes stations the user may not see, and joins the Win32 clipboard
 * viewer chain. Station activation is reported to the presenter as a deselect/select pair, and
 * exit or re-login saves the current layout back into root work item state.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using TD.SandDock;
using Microsoft.Practices.CompositeUI.Commands;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.WinForms;
using Microsoft.Practices.ObjectBuilder;
using DevExpress.XtraEditors;
using TeldaFen.Interface;
using TeldaFen.Interface.Services;
using TeldaFen.Client.Infrastructure.Interface;
using TeldaFen.Client.Infrastructure.Layout;


namespace TeldaFen.Client.Infrastructure.Layout
{
    public partial class ShellLayoutView : XtraUserControl,IShellProvider
    {
        public ShellLayoutView()
        {
            InitializeComponent();

            explorerWorkspace1.Name = "ExplorerWorkspace1";
            explorerWorkspace2.Name = "ExplorerWorkspace2";
            accountWorkspace.Name = "AccountWorkspace";
            logWorkspace.Name = "LogWorkspace";
            myMsgWorkspace.Name = "MyMsgWorkspace";
            msgManageWorkspace.Name = "MsgManageWorkspace";
            backupWorkspace.Name = "BackupWorkspace";
            catalogWorkspace.Name = "CatalogWorkspace";
            catalogTempWorkspace.Name = "CatalogTempWorkspace";
            briefcaseWorkspace.Name = "BriefcaseWorkspace";

            // Station names set here are the strings StationSelected passes to OnStationSelected
            // and OnStationDeselecting, so renaming a station changes what the presenter receives.
            accountDockableWindow.Name = "AccountManageStation";
            myMsgDockableWindow.Name = "MyMessageStation";
            msgMgrDockableWindow.Name = "MessageManagerStation";
            logDockableWindow.Name = "LogStation";
            exp1DockableWindow.Name = "ExplorerStation1";
            exp2DockableWindow.Name = "ExplorerStation2";
            backupDockableWindow.Name = "BackupStation";
            catalogDockableWindow.Name = "CatalogStation";
            catalogTempDockableWindow.Name = "CatalogTempStation";
            briefcaseDockableWindow.Name = "BriefcaseStation";


            // DockControlAdded was wired in InitializeComponent; activation is wired here, and
            // both paths end in StationSelected.
            this.sandDockManager1.DockControlActivated += new DockControlEventHandler(sandDockManager1_DockControlActivated);

            // The same exit handler is also attached in Load to an item on the shell form's icon
            // menu, so both exits log off and save the layout identically.
            exitToolStripMenuItem.Click += new EventHandler(exitAppMenuItem_Click);
            changePwdToolStripMenuItem.Click += new EventHandler(ChangePassword_ItemClick);
            userInfoToolStripMenuItem.Click += new EventHandler(UserInfo_ItemClick);
        }

        /// <summary>
        /// Published globally through the CAB event broker each time WM_DRAWCLIPBOARD arrives, so
        /// subscribers anywhere can react to clipboard changes; the event args passed are null.
        /// </summary>
        [EventPublication("ClipBoardItemsChanged", PublicationScope.Global)]
        public event EventHandler<EventArgs> ClipBoardItemsChanged;
        protected virtual void FireClipBoardItemsChanged()
        {
            if (ClipBoardItemsChanged != null)
            {
                ClipBoardItemsChanged(this, null);
            }
        }
        /// <summary>
        /// Win32 clipboard viewer chain functions; SetClipboardViewer returns the handle of the
        /// next viewer in the chain, which this view must forward clipboard messages to.
        /// </summary>
        [DllImport("User32.dll")]
        protected static extern int SetClipboardViewer(int hWndNewViewer);
        [DllImport("User32.dll", CharSet = CharSet.Auto)]
        public static extern bool ChangeClipboardChain(IntPtr hWndRemove, IntPtr hWndNewNext);
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        public static extern int SendMessage(IntPtr hwnd, int wMsg, IntPtr wParam, IntPtr lParam);

        /// <summary>
        /// Next viewer in the clipboard chain, set in Load from SetClipboardViewer's return value
        /// and relinked in WndProc when that viewer leaves the chain.
        /// </summary>
        IntPtr _nextClipboardViewer;
        /// <summary>
        /// The two clipboard chain messages are handled here without calling base.WndProc; every
        /// other message goes to the base control.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            const int WM_DRAWCLIPBOARD = 0x308;
            const int WM_CHANGECBCHAIN = 0x030D;

            switch (m.Msg)
            {
                case WM_DRAWCLIPBOARD:
                    this.FireClipBoardItemsChanged();
                    // Forwarding keeps later viewers in the chain notified; without it they would
                    // stop seeing clipboard changes.
                    SendMessage(_nextClipboardViewer, m.Msg, m.WParam, m.LParam);
                    break;
                // For this message WParam is the window leaving the chain and LParam the window
                // after it: if the leaving window is our next viewer, link to its successor,
                // otherwise pass the notice down the chain.
                case WM_CHANGECBCHAIN:
                    if (m.WParam == _nextClipboardViewer)
                        _nextClipboardViewer = m.LParam;
                    else
                        SendMessage(_nextClipboardViewer, m.Msg, m.WParam, m.LParam);
                    break;
                default:
                    base.WndProc(ref m);
                    break;
            }
        }

        private void UserInfo_ItemClick(object sender, EventArgs e)
        {
            // The dialog receives the current user (looked up by the logged-on user's id), the
            // full role list and two services from the work item, and is shown modally.
            frmUserInfo f = new frmUserInfo(_presenter.DataProvider,
                _presenter.AccountManageService.GetUser(_presenter.LogOnSvc.Me.Id),
                _presenter.AccountManageService.GetRoles(),
                _presenter.WorkItem.Services.Get<ILogOnService>(),
                _presenter.WorkItem.Services.Get<TeldaFen.Interface.Services.IFilePermissionService>());
            f.ShowDialog();
        }

        private void ChangePassword_ItemClick(object sender, EventArgs e)
        {
            frmChangePassword f = new frmChangePassword();
            // The dialog reopens after each failed change or exception so the user can retry; the
            // loop ends on success through break, or when the dialog returns anything other than
            // OK.
            while (f.ShowDialog() == DialogResult.OK)
            {
                try
                {

                    // Exceptions thrown by the presenter are only shown as an error message and do
                    // not leave the loop.
                    if (_presenter.ChangeCurrentPassword(f.OldPassword, f.NewPassword))
                    {
                        CUtilMessage.InformationMessage("Password changed");
                        break;
                    }
                    else
                    {
                        CUtilMessage.ErrorMessage("Change Password Fail");
                    }
                }
                catch (Exception ex)
                {
                    CUtilMessage.ErrorMessage(ex.Message);
                }
            }
        }
       
        #region StationCreate
        private void sandDockManager1_DockControlAdded(object sender, DockControlEventArgs e)
        {
            // Every dock control added to the manager reports itself as selected when it first
            // loads, not only when it is later activated.
            e.DockControl.Load += new EventHandler(DockControl_Load);
        }

        #endregion
        #region "Presenter"
        ShellLayoutViewPresenter _presenter;
        /// <summary>
        /// ObjectBuilder creates a new presenter and injects it here; the setter links the
        /// presenter back to this view and applies the renderer and background color from
        /// IUILayoutTheme, all of which must be in place before Load runs.
        /// </summary>
        [CreateNew]
        public ShellLayoutViewPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;

                this.sandDockManager1.Renderer = _presenter.WorkItem.Services.Get<IUILayoutTheme>().Renderer;
                this.BackColor = _presenter.WorkItem.Services.Get<IUILayoutTheme>().NormalControl;
            }

        }
        #endregion
        #region "UIExtensionSite"
        /// <summary>
        /// Drop-down items of the menu labelled with Resources.Layout, exposed so they can be
        /// registered as a UI extension site.
        /// </summary>
        internal ToolStripItemCollection MainDevWindows
        {
            get { return windowToolStripMenuItem.DropDownItems; }
        }

        internal MenuStrip MainDevMenu
        {
            get { return mainMenuStrip; }
        }

        /// <summary>
        /// mainToolStrip is a MenuStrip; it is returned here through its ToolStrip base type.
        /// </summary>
        internal ToolStrip MainDevToolBar
        {
            get { return mainToolStrip; }
        }
        #endregion     
        #region Event Handler

        /// <summary>
        /// Load layout in loading event, that is for solving the problem that tree is not visible sometime.
        /// 装载布局信息的代码放在这里，不要放在构造函数里面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ShellLayoutView_Load(object sender, EventArgs e)
        {

            // Titles are taken from resources at load time, replacing the designer texts so the UI
            // follows the resource culture.
            exp1DockableWindow.Text = Properties.Resources.Explorer;
            exp2DockableWindow.Text = Properties.Resources.Explorer2;
            myMsgDockableWindow.Text = Properties.Resources.MyMessage;
            msgMgrDockableWindow.Text = Properties.Resources.MessageManager;
            accountDockableWindow.Text = Properties.Resources.UserManager;
            logDockableWindow.Text = Properties.Resources.LogManager;
            backupDockableWindow.Text = Properties.Resources.BackupManager;
            catalogDockableWindow.Text = Properties.Resources.CatalogSearch;
            catalogTempDockableWindow.Text = Properties.Resources.CatalogTempManager;
            briefcaseDockableWindow.Text = Properties.Resources.Briefcase;
            
            // Binding the command invoker needs the presenter's WorkItem, which is why this work
            // runs in Load rather than in the constructor.
            _presenter.WorkItem.Commands["LayoutMaintain"].AddInvoker(manageToolStripMenuItem, "Click");
            Init();

            // The shell form is taken to be two levels up the parent chain, the same window
            // IShellProvider.ShellWindow returns.
            IShellForm shellForm = this.Parent.Parent as IShellForm;

            ToolStripMenuItem changeBoardItem = new ToolStripMenuItem(Properties.Resources.ExitSystem);
            shellForm.IconMenu.Items.Add(changeBoardItem);
            changeBoardItem.Click += new EventHandler(exitAppMenuItem_Click);

            // Joining the clipboard chain needs the window handle, so it happens here; the return
            // value becomes the next viewer that WndProc forwards to.
            _nextClipboardViewer = new IntPtr(SetClipboardViewer((int)this.Handle));
        }

        private void exitAppMenuItem_Click(object sender, EventArgs e)
        {
            // Order matters: log off, then store the layout in root work item state, then exit, so
            // the layout is captured before shutdown.
            _presenter.LogOff();
            SaveSandDockLayOut();
            _presenter.OnFileExit();
        }
        /// <summary>
        /// 设置App.config中需要更改的项
        /// </summary>
        /// <param name="key">要修改的键值</param>
        /// <param name="value">修改后的值</param>
        private void SetAppSetting(string key, string value)
        {

            // Opens the executable's own configuration file rather than a per-user one, adds the
            // key or updates its value, and writes the file to disk.
            Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            if (config.AppSettings.Settings[key] == null)
                config.AppSettings.Settings.Add(key, value);
            else
                config.AppSettings.Settings[key].Value = value;
            config.Save();
         
        }

        #region "Re-login"
        private void reloginToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The AutoLogOn setting is written to disk before logging off, so it is already in the
            // file when the presenter re-logs in; the layout is saved between the two steps.
            SetAppSetting("AutoLogOn", "false");
            _presenter.LogOff();
            SaveSandDockLayOut();
            _presenter.Relogin();
        }
        #endregion

        #endregion
       
        #region "Station Related"
        /// <summary>
        /// _stationTitle is the Name of the currently selected station, empty until the first
        /// selection; _defaultLayout and _userLayout hold state keys obtained from the presenter,
        /// not layout text.
        /// </summary>
        private string _stationTitle = string.Empty;        
        private string _defaultLayout = string.Empty;
        private string _userLayout = string.Empty;

        private void sandDockManager1_DockControlActivated(object sender, DockControlEventArgs e)
        {
            this.StationSelected(e.DockControl.Name);
        }

        void DockControl_Load(object sender, EventArgs e)
        {
            this.StationSelected(((Control)sender).Name);
        }

        /// <summary>
        /// Example: moving from ExplorerStation1 to LogStation calls
        /// OnStationDeselecting("ExplorerStation1") then OnStationSelected("LogStation"); the first
        /// selection skips the deselect call, and reactivating the same station calls both with the
        /// same name.
        /// </summary>
        private void StationSelected(string ControlName)
        {
            if (_stationTitle != string.Empty)
                _presenter.OnStationDeselecting(_stationTitle);
            _stationTitle = ControlName;
            _presenter.OnStationSelected(_stationTitle);

        }

        /// <summary>
        /// Non-admins lose the account, log, message manager and catalog template stations; backup
        /// closes when its service is missing or unavailable, catalog and catalog template when the
        /// catalog service is. It runs again after any SetLayout because a restored layout can
        /// reopen these stations.
        /// </summary>
        private void CheckStationState()
        {
            if (!_presenter.IsAdmin)
            {
                accountDockableWindow.Close();
                logDockableWindow.Close();
                msgMgrDockableWindow.Close();
                catalogTempDockableWindow.Close();
            }

            //如果备份服务不可用就隐藏备份
            TeldaFen.Interface.Services.IBackupService backupSvc = _presenter.WorkItem.Services.Get<TeldaFen.Interface.Services.IBackupService>();
            if (backupSvc == null || !backupSvc.IsAvailable())
            {
                backupDockableWindow.Close();
            }

            //如果编目服务不可用就隐藏编目
            TeldaFen.Interface.Services.ICatalogService catalogService = _presenter.WorkItem.Services.Get<TeldaFen.Interface.Services.ICatalogService>();
            if (catalogService == null || !catalogService.IsAvailable())
            {
                catalogDockableWindow.Close();
                catalogTempDockableWindow.Close();
            }
        }
        #endregion
        #region ShellLayout
        /// <summary>
        /// In Init, CheckStationState runs before AddSandDock attaches Closed handlers, so these
        /// first closes touch no menu item; the station list is built before the layout is applied,
        /// and CheckedWindows runs last to match check marks to the windows then found in the
        /// control tree.
        /// </summary>
        private void Init()
        {
            ToolStripMenuItem layOut = UIExtensionProxy.CreateMenuItem(Properties.Resources.RestoreDefaultLayout) as ToolStripMenuItem;
            _presenter.WorkItem.Commands["LoadDefaultLayOut"].AddInvoker(layOut, "Click");
            _presenter.WorkItem.UIExtensionSites["MainDevWindows"].Add<ToolStripMenuItem>(layOut);

            CheckStationState();
            _defaultLayout = _presenter.GetDefaultFormLayout;
            _userLayout = _presenter.GetFormLayout;
            AddSandDockMenu();//最先使用SandDock布局
            AddCheckMenuItem();
            LoadSandDockLayOut();
            CheckedWindows();
        }

        /// <summary>
        /// The first time no default is stored, the current designer layout is captured as the
        /// default; a stored user layout is then applied if present, and restricted stations are
        /// closed again afterwards.
        /// </summary>
        private void LoadSandDockLayOut()
        {
            string layout = string.Empty;
            if (_presenter.WorkItem.State[_defaultLayout] == null)
            {
                string defaultLayout = sandDockManager1.GetLayout();
                _presenter.WorkItem.RootWorkItem.State[_defaultLayout] = defaultLayout;
            }
            if (_presenter.WorkItem.State[_presenter.GetFormLayout] != null)
            {
                layout = (string)_presenter.WorkItem.State[_userLayout];
            }
            if (layout != string.Empty)
            {
                sandDockManager1.SetLayout(layout);
            }
            CheckStationState();
        }

        /// <summary>
        /// Serializes the current SandDock layout into root work item state under the user layout
        /// key; LoadSandDockLayOut reads it back from there.
        /// </summary>
        private void SaveSandDockLayOut()
        {
            string layout = sandDockManager1.GetLayout();
            _presenter.WorkItem.RootWorkItem.State[_userLayout] = layout;
        }
        #endregion

        #region Create MenuItem

        /// <summary>
        /// Lazily created list of root stations found in the control tree, cleared and refilled by
        /// AddSandDockMenu.
        /// </summary>
        List<SendDockLayOut> _sandDockItemList;
        List<SendDockLayOut> SandDockItemList
        {
            get
            {
                if (_sandDockItemList == null)
                {
                    _sandDockItemList = new List<SendDockLayOut>();
                }
                return _sandDockItemList;
            }
        }

        internal SandDockManager DockManager
        {
            get
            {
                return sandDockManager1;
            }
        }
        private void AddSandDockMenu()
        {
            SandDockItemList.Clear();
            AddSandDock(this.Controls);
        }

        /// <summary>
        /// Recursive walk of the whole control tree: each DockableWindow whose Tag string starts
        /// with "ROOT" is recorded as Guid string, title and tag, and gets a Closed handler; every
        /// station set up in InitializeComponent carries the Tag "ROOT".
        /// </summary>
        private void AddSandDock(Control.ControlCollection colCollection)
        {
            foreach (Control control in colCollection)
            {
                if (control is DockableWindow && control.Tag is string && ((string)control.Tag).StartsWith("ROOT"))
                {
                    DockableWindow dockableWindow = (DockableWindow)control;
                    dockableWindow.Closed += new EventHandler(dockableWindow_Closed);
                    SendDockLayOut item = new SendDockLayOut(dockableWindow.Guid.ToString(), dockableWindow.Text, dockableWindow.Tag.ToString());
                    SandDockItemList.Add(item);    
                }
                AddSandDock(control.Controls);
            }
        }

        /// <summary>
        /// Depth-first search that returns true as soon as any DockableWindow in the tree has the
        /// given Guid; Guide must be a valid Guid string, as produced by Guid.ToString in
        /// AddSandDock, or the Guid constructor throws.
        /// </summary>
        private bool FindWindows(Control.ControlCollection colCollection, string Guide)
        {
            foreach (Control control in colCollection)
            {
                if (control is DockableWindow)
                {
                    DockableWindow win = (DockableWindow)control;
                    Guid woop;
                    woop = new Guid(Guide);
                
                    if (win.Guid == woop)
                        return true;
                }
                if (FindWindows(control.Controls, Guide))
                    return true; 
            }
            return false;
        }
        /// <summary>
        /// Check marks follow whether a window with the item's Guid is found in the control tree.
        /// </summary>
        private void CheckedWindows()
        {
            foreach (ToolStripMenuItem item in _theCheckMenuItems)
            {
                if (FindWindows(this.Controls, Convert.ToString(item.Tag)))
                {
                    item.Checked = true;
                }
                else
                {
                    item.Checked = false;
                }
            }
        }
        List<ToolStripMenuItem> _theCheckMenuItems = new List<ToolStripMenuItem>();
        /// <summary>
        /// One check item is created per recorded station, with the station's Guid string in Tag
        /// for the click and Closed handlers; catalog and catalog template are skipped when the
        /// catalog service is missing or unavailable, matched by comparing the window handle of the
        /// control found by Guid.
        /// </summary>
        public void AddCheckMenuItem()
        {
            _theCheckMenuItems.Clear();
            //////////////////////////////////////如果编目模板不存在则不显示编目/////////////////////////////
            foreach (SendDockLayOut item in SandDockItemList)
            {
                ICatalogService catalogService = _presenter.WorkItem.Services.Get<ICatalogService>();
                if (catalogService == null || !catalogService.IsAvailable())
                {
                    Guid guid = new Guid(item.Guide);
                    DockControl dockControl = DockManager.FindControl(guid);
                    if (dockControl != null && (dockControl.Handle == catalogDockableWindow.Handle || dockControl.Handle == this.catalogTempDockableWindow.Handle))
                        continue;
                }
            
                ToolStripMenuItem subItem = null;
                subItem = new ToolStripMenuItem(item.Text);
                subItem.Tag = item.Guide;
                subItem.Click += new EventHandler(menuItem_ItemClick);
                subItem.BackColor = Color.FromArgb(73, 73, 73);
                subItem.ForeColor = Color.LightGray;
                _theCheckMenuItems.Add(subItem);
            }

            foreach (ToolStripMenuItem item in _theCheckMenuItems)
            {
                // Items are added to the MainDevWindows extension site only after the whole list
                // is built.
                this._presenter.WorkItem.UIExtensionSites["MainDevWindows"].Add(item);
            }


        }

        void menuItem_ItemClick(object sender, EventArgs e)
        {
            Guid woop;
            // Opens and activates the station whose Guid is stored in the clicked item's Tag, then
            // re-syncs every check mark.
            woop = new Guid((string)((ToolStripMenuItem)sender).Tag);
            DockControl dockControl;

            dockControl = DockManager.FindControl(woop);

            if (dockControl != null)
                dockControl.Open(WindowOpenMethod.OnScreenActivate);
            CheckedWindows();
        }

        private void menuItem_Click(object sender, EventArgs e)
        {
            // Opens the station named by the item's Guid and marks only this item as checked.
            ToolStripMenuItem menuItem = (ToolStripMenuItem)sender;
            Guid woop;
            woop = new Guid((string)menuItem.Tag);
            DockControl dockControl;

            dockControl = DockManager.FindControl(woop);

            if (dockControl != null)
                dockControl.Open(WindowOpenMethod.OnScreenActivate);
            menuItem.Checked = true;
        }

         private void dockableWindow_Closed(object sender, EventArgs e)
         {
             DockableWindow dockableWindow = (DockableWindow)sender;
             // Unchecks the first menu item whose Tag Guid matches the closed window; a station
             // skipped in AddCheckMenuItem has no item, so nothing changes.
             foreach (ToolStripMenuItem menuItem in _theCheckMenuItems)
             {
                 Guid woop = new Guid((string)menuItem.Tag);
                 if (dockableWindow.Guid == woop)
                 {
                     menuItem.Checked = false;
                     break;
                 }
             }
         }
        #endregion

         [CommandHandler("LoadDefaultLayOut")]
         public void OnCmdLoadLayOut(object sender, EventArgs e)
         {
             // Does nothing until LoadSandDockLayOut has stored a default; otherwise it applies
             // it, checks every item, and CheckStationState then closes restricted stations, whose
             // Closed handlers uncheck their items again.
             if (_presenter.WorkItem.State[_defaultLayout] != null)
             {
                 string layout = (string)_presenter.WorkItem.State[_defaultLayout];
                 sandDockManager1.SetLayout(layout);
                 foreach (ToolStripMenuItem item in _theCheckMenuItems)
                 {
                     item.Checked = true;
                 }
                 CheckStationState();
             }
         }

        #region IShellProvider
        IWin32Window IShellProvider.ShellWindow
        {
            get
            {
                // Returns the grandparent control as the shell's window.
                return this.Parent.Parent;
            }
        }

        #endregion

        /// <summary>
        /// Fires every 30000 ms (set in InitializeComponent, enabled from construction) on the UI
        /// thread and calls the presenter's HeartBreak; _presenter is dereferenced without a check.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            _presenter.HeartBreak();            
        }
    }


}
