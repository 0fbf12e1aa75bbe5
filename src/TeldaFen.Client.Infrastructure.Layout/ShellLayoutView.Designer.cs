namespace TeldaFen.Client.Infrastructure.Layout
{
    partial class ShellLayoutView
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            TD.SandDock.DockingRules dockingRules1 = new TD.SandDock.DockingRules();
            TD.SandDock.DockingRules dockingRules2 = new TD.SandDock.DockingRules();
            TD.SandDock.DockingRules dockingRules3 = new TD.SandDock.DockingRules();
            TD.SandDock.DockingRules dockingRules4 = new TD.SandDock.DockingRules();
            TD.SandDock.DockingRules dockingRules5 = new TD.SandDock.DockingRules();
            TD.SandDock.DockingRules dockingRules6 = new TD.SandDock.DockingRules();
            TD.SandDock.DockingRules dockingRules7 = new TD.SandDock.DockingRules();
            TD.SandDock.DockingRules dockingRules8 = new TD.SandDock.DockingRules();
            this.sandDockManager1 = new TD.SandDock.SandDockManager();
            this.exp2DockableWindow = new TD.SandDock.DockableWindow();
            this.explorerWorkspace2 = new Microsoft.Practices.CompositeUI.WinForms.DeckWorkspace();
            this.dockContainer2 = new TD.SandDock.DockContainer();
            this.myMsgDockableWindow = new TD.SandDock.DockableWindow();
            this.myMsgWorkspace = new Microsoft.Practices.CompositeUI.WinForms.DeckWorkspace();
            this.msgMgrDockableWindow = new TD.SandDock.DockableWindow();
            this.msgManageWorkspace = new Microsoft.Practices.CompositeUI.WinForms.DeckWorkspace();
            this.accountDockableWindow = new TD.SandDock.DockableWindow();
            this.accountWorkspace = new Microsoft.Practices.CompositeUI.WinForms.DeckWorkspace();
            this.logDockableWindow = new TD.SandDock.DockableWindow();
            this.logWorkspace = new Microsoft.Practices.CompositeUI.WinForms.DeckWorkspace();
            this.backupDockableWindow = new TD.SandDock.DockableWindow();
            this.backupWorkspace = new Microsoft.Practices.CompositeUI.WinForms.DeckWorkspace();
            this.catalogDockableWindow = new TD.SandDock.DockableWindow();
            this.catalogWorkspace = new Microsoft.Practices.CompositeUI.WinForms.DeckWorkspace();
            this.briefcaseDockableWindow = new TD.SandDock.DockableWindow();
            this.briefcaseWorkspace = new Microsoft.Practices.CompositeUI.WinForms.DeckWorkspace();
            this.catalogTempDockableWindow = new TD.SandDock.DockableWindow();
            this.catalogTempWorkspace = new Microsoft.Practices.CompositeUI.WinForms.DeckWorkspace();
            this.mainToolStrip = new System.Windows.Forms.MenuStrip();
            this.mainMenuStrip = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.userInfoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.changePwdToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reloginToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.windowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.layoutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.manageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.exp1DockableWindow = new TD.SandDock.DockableWindow();
            this.explorerWorkspace1 = new Microsoft.Practices.CompositeUI.WinForms.DeckWorkspace();
            this.dockContainer1 = new TD.SandDock.DockContainer();
            this.exp2DockableWindow.SuspendLayout();
            this.dockContainer2.SuspendLayout();
            this.myMsgDockableWindow.SuspendLayout();
            this.msgMgrDockableWindow.SuspendLayout();
            this.accountDockableWindow.SuspendLayout();
            this.logDockableWindow.SuspendLayout();
            this.backupDockableWindow.SuspendLayout();
            this.catalogDockableWindow.SuspendLayout();
            this.briefcaseDockableWindow.SuspendLayout();
            this.catalogTempDockableWindow.SuspendLayout();
            this.mainMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            this.exp1DockableWindow.SuspendLayout();
            this.dockContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // sandDockManager1
            // 
            this.sandDockManager1.DockSystemContainer = this;
            this.sandDockManager1.EnableEmptyEnvironment = true;
            this.sandDockManager1.EnableTabbedDocuments = false;
            this.sandDockManager1.MaximumDockContainerSize = 5000;
            this.sandDockManager1.OwnerForm = null;
            this.sandDockManager1.DockControlAdded += new TD.SandDock.DockControlEventHandler(this.sandDockManager1_DockControlAdded);
            // 
            // exp2DockableWindow
            // 
            this.exp2DockableWindow.Controls.Add(this.explorerWorkspace2);
            dockingRules1.AllowDockBottom = true;
            dockingRules1.AllowDockLeft = true;
            dockingRules1.AllowDockRight = true;
            dockingRules1.AllowDockTop = true;
            dockingRules1.AllowFloat = false;
            dockingRules1.AllowTab = true;
            this.exp2DockableWindow.DockingRules = dockingRules1;
            this.exp2DockableWindow.Guid = new System.Guid("810c2292-193c-48b4-a86b-beb808cce266");
            this.exp2DockableWindow.Location = new System.Drawing.Point(0, 0);
            this.exp2DockableWindow.Name = "exp2DockableWindow";
            this.exp2DockableWindow.ShowOptions = false;
            this.exp2DockableWindow.Size = new System.Drawing.Size(491, 373);
            this.exp2DockableWindow.TabIndex = 0;
            this.exp2DockableWindow.Tag = "ROOT";
            this.exp2DockableWindow.Text = "资源管理器2";
            // 
            // explorerWorkspace2
            // 
            this.explorerWorkspace2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.explorerWorkspace2.Location = new System.Drawing.Point(0, 0);
            this.explorerWorkspace2.Name = "explorerWorkspace2";
            this.explorerWorkspace2.Size = new System.Drawing.Size(491, 373);
            this.explorerWorkspace2.TabIndex = 0;
            this.explorerWorkspace2.Text = "deckWorkspace1";
            // 
            // dockContainer2
            // 
            this.dockContainer2.ContentSize = 491;
            this.dockContainer2.Controls.Add(this.exp2DockableWindow);
            this.dockContainer2.Controls.Add(this.myMsgDockableWindow);
            this.dockContainer2.Controls.Add(this.msgMgrDockableWindow);
            this.dockContainer2.Controls.Add(this.accountDockableWindow);
            this.dockContainer2.Controls.Add(this.logDockableWindow);
            this.dockContainer2.Controls.Add(this.backupDockableWindow);
            this.dockContainer2.Controls.Add(this.catalogDockableWindow);
            this.dockContainer2.Controls.Add(this.catalogTempDockableWindow);
            this.dockContainer2.Controls.Add(this.briefcaseDockableWindow);
            this.dockContainer2.Dock = System.Windows.Forms.DockStyle.Right;
            this.dockContainer2.LayoutSystem = new TD.SandDock.SplitLayoutSystem(new System.Drawing.SizeF(250F, 400F), System.Windows.Forms.Orientation.Horizontal, new TD.SandDock.LayoutSystemBase[] {
            new TD.SandDock.ControlLayoutSystem(new System.Drawing.SizeF(250F, 400F), new TD.SandDock.DockControl[] {
                        this.exp2DockableWindow,
                        this.myMsgDockableWindow,
                        this.msgMgrDockableWindow,
                        this.accountDockableWindow,
                        this.logDockableWindow,
                        this.backupDockableWindow,
                        this.catalogDockableWindow,
                        this.catalogTempDockableWindow,
                        this.briefcaseDockableWindow}, this.catalogDockableWindow)});
            this.dockContainer2.Location = new System.Drawing.Point(367, 29);
            this.dockContainer2.Manager = this.sandDockManager1;
            this.dockContainer2.Name = "dockContainer2";
            this.dockContainer2.Size = new System.Drawing.Size(495, 418);
            this.dockContainer2.TabIndex = 10;
            // 
            // myMsgDockableWindow
            // 
            this.myMsgDockableWindow.Controls.Add(this.myMsgWorkspace);
            dockingRules2.AllowDockBottom = true;
            dockingRules2.AllowDockLeft = true;
            dockingRules2.AllowDockRight = true;
            dockingRules2.AllowDockTop = true;
            dockingRules2.AllowFloat = false;
            dockingRules2.AllowTab = true;
            this.myMsgDockableWindow.DockingRules = dockingRules2;
            this.myMsgDockableWindow.Guid = new System.Guid("0f959f19-74a8-49fc-aa58-1768974d6cca");
            this.myMsgDockableWindow.Location = new System.Drawing.Point(0, 0);
            this.myMsgDockableWindow.Name = "myMsgDockableWindow";
            this.myMsgDockableWindow.ShowOptions = false;
            this.myMsgDockableWindow.Size = new System.Drawing.Size(491, 373);
            this.myMsgDockableWindow.TabIndex = 3;
            this.myMsgDockableWindow.Tag = "ROOT";
            this.myMsgDockableWindow.Text = "我的消息";
            // 
            // myMsgWorkspace
            // 
            this.myMsgWorkspace.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myMsgWorkspace.Location = new System.Drawing.Point(0, 0);
            this.myMsgWorkspace.Name = "myMsgWorkspace";
            this.myMsgWorkspace.Size = new System.Drawing.Size(491, 373);
            this.myMsgWorkspace.TabIndex = 0;
            this.myMsgWorkspace.Text = "deckWorkspace1";
            // 
            // msgMgrDockableWindow
            // 
            this.msgMgrDockableWindow.Controls.Add(this.msgManageWorkspace);
            dockingRules3.AllowDockBottom = true;
            dockingRules3.AllowDockLeft = true;
            dockingRules3.AllowDockRight = true;
            dockingRules3.AllowDockTop = true;
            dockingRules3.AllowFloat = false;
            dockingRules3.AllowTab = true;
            this.msgMgrDockableWindow.DockingRules = dockingRules3;
            this.msgMgrDockableWindow.Guid = new System.Guid("7425655d-1f5f-4821-addc-5c3a315ee9b2");
            this.msgMgrDockableWindow.Location = new System.Drawing.Point(0, 0);
            this.msgMgrDockableWindow.Name = "msgMgrDockableWindow";
            this.msgMgrDockableWindow.ShowOptions = false;
            this.msgMgrDockableWindow.Size = new System.Drawing.Size(491, 373);
            this.msgMgrDockableWindow.TabIndex = 5;
            this.msgMgrDockableWindow.Tag = "ROOT";
            this.msgMgrDockableWindow.Text = "消息管理";
            // 
            // msgManageWorkspace
            // 
            this.msgManageWorkspace.Dock = System.Windows.Forms.DockStyle.Fill;
            this.msgManageWorkspace.Location = new System.Drawing.Point(0, 0);
            this.msgManageWorkspace.Name = "msgManageWorkspace";
            this.msgManageWorkspace.Size = new System.Drawing.Size(491, 373);
            this.msgManageWorkspace.TabIndex = 0;
            this.msgManageWorkspace.Text = "deckWorkspace1";
            // 
            // accountDockableWindow
            // 
            this.accountDockableWindow.Controls.Add(this.accountWorkspace);
            dockingRules4.AllowDockBottom = true;
            dockingRules4.AllowDockLeft = true;
            dockingRules4.AllowDockRight = true;
            dockingRules4.AllowDockTop = true;
            dockingRules4.AllowFloat = false;
            dockingRules4.AllowTab = true;
            this.accountDockableWindow.DockingRules = dockingRules4;
            this.accountDockableWindow.Guid = new System.Guid("9d7f8422-5f54-4a04-b464-e3acf77eafb4");
            this.accountDockableWindow.Location = new System.Drawing.Point(0, 0);
            this.accountDockableWindow.Name = "accountDockableWindow";
            this.accountDockableWindow.ShowOptions = false;
            this.accountDockableWindow.Size = new System.Drawing.Size(491, 373);
            this.accountDockableWindow.TabIndex = 1;
            this.accountDockableWindow.Tag = "ROOT";
            this.accountDockableWindow.Text = "帐户管理";
            // 
            // accountWorkspace
            // 
            this.accountWorkspace.Dock = System.Windows.Forms.DockStyle.Fill;
            this.accountWorkspace.Location = new System.Drawing.Point(0, 0);
            this.accountWorkspace.Name = "accountWorkspace";
            this.accountWorkspace.Size = new System.Drawing.Size(491, 373);
            this.accountWorkspace.TabIndex = 0;
            this.accountWorkspace.Text = "deckWorkspace1";
            // 
            // logDockableWindow
            // 
            this.logDockableWindow.Controls.Add(this.logWorkspace);
            dockingRules5.AllowDockBottom = true;
            dockingRules5.AllowDockLeft = true;
            dockingRules5.AllowDockRight = true;
            dockingRules5.AllowDockTop = true;
            dockingRules5.AllowFloat = false;
            dockingRules5.AllowTab = true;
            this.logDockableWindow.DockingRules = dockingRules5;
            this.logDockableWindow.Guid = new System.Guid("455ea7f1-e538-4d99-ad7a-3a0a815b04c4");
            this.logDockableWindow.Location = new System.Drawing.Point(4, 20);
            this.logDockableWindow.Name = "logDockableWindow";
            this.logDockableWindow.ShowOptions = false;
            this.logDockableWindow.Size = new System.Drawing.Size(491, 373);
            this.logDockableWindow.TabIndex = 2;
            this.logDockableWindow.Tag = "ROOT";
            this.logDockableWindow.Text = "日志管理";
            // 
            // logWorkspace
            // 
            this.logWorkspace.Dock = System.Windows.Forms.DockStyle.Fill;
            this.logWorkspace.Location = new System.Drawing.Point(0, 0);
            this.logWorkspace.Name = "logWorkspace";
            this.logWorkspace.Size = new System.Drawing.Size(491, 373);
            this.logWorkspace.TabIndex = 0;
            this.logWorkspace.Text = "deckWorkspace1";
            // 
            // backupDockableWindow
            // 
            this.backupDockableWindow.Controls.Add(this.backupWorkspace);
            dockingRules6.AllowDockBottom = true;
            dockingRules6.AllowDockLeft = true;
            dockingRules6.AllowDockRight = true;
            dockingRules6.AllowDockTop = true;
            dockingRules6.AllowFloat = false;
            dockingRules6.AllowTab = true;
            this.backupDockableWindow.DockingRules = dockingRules6;
            this.backupDockableWindow.Guid = new System.Guid("eefa0a2d-3d37-457f-bb41-a8f8b999c9b0");
            this.backupDockableWindow.Location = new System.Drawing.Point(4, 20);
            this.backupDockableWindow.Name = "backupDockableWindow";
            this.backupDockableWindow.ShowOptions = false;
            this.backupDockableWindow.Size = new System.Drawing.Size(491, 373);
            this.backupDockableWindow.TabIndex = 6;
            this.backupDockableWindow.Tag = "ROOT";
            this.backupDockableWindow.Text = "备份管理";
            // 
            // backupWorkspace
            // 
            this.backupWorkspace.Dock = System.Windows.Forms.DockStyle.Fill;
            this.backupWorkspace.Location = new System.Drawing.Point(0, 0);
            this.backupWorkspace.Name = "backupWorkspace";
            this.backupWorkspace.Size = new System.Drawing.Size(491, 373);
            this.backupWorkspace.TabIndex = 0;
            this.backupWorkspace.Text = "deckWorkspace1";
            // 
            // catalogDockableWindow
            // 
            this.catalogDockableWindow.Controls.Add(this.catalogWorkspace);
            dockingRules7.AllowDockBottom = true;
            dockingRules7.AllowDockLeft = true;
            dockingRules7.AllowDockRight = true;
            dockingRules7.AllowDockTop = true;
            dockingRules7.AllowFloat = false;
            dockingRules7.AllowTab = true;
            this.catalogDockableWindow.DockingRules = dockingRules7;
            this.catalogDockableWindow.Guid = new System.Guid("d5abdfe9-38ec-4900-b057-462391795441");
            this.catalogDockableWindow.Location = new System.Drawing.Point(4, 20);
            this.catalogDockableWindow.Name = "catalogDockableWindow";
            this.catalogDockableWindow.ShowOptions = false;
            this.catalogDockableWindow.Size = new System.Drawing.Size(491, 373);
            this.catalogDockableWindow.TabIndex = 7;
            this.catalogDockableWindow.Tag = "ROOT";
            this.catalogDockableWindow.Text = "编目检索";
            // 
            // catalogWorkspace
            // 
            this.catalogWorkspace.Dock = System.Windows.Forms.DockStyle.Fill;
            this.catalogWorkspace.Location = new System.Drawing.Point(0, 0);
            this.catalogWorkspace.Name = "catalogWorkspace";
            this.catalogWorkspace.Size = new System.Drawing.Size(491, 373);
            this.catalogWorkspace.TabIndex = 0;
            this.catalogWorkspace.Text = "deckWorkspace1";
            // 
            // briefcaseDockableWindow
            // 
            this.briefcaseDockableWindow.Controls.Add(this.briefcaseWorkspace);
            this.briefcaseDockableWindow.Guid = new System.Guid("e438fca4-b21f-4c82-ad6c-2b9905712792");
            this.briefcaseDockableWindow.Location = new System.Drawing.Point(4, 20);
            this.briefcaseDockableWindow.Name = "briefcaseDockableWindow";
            this.briefcaseDockableWindow.ShowOptions = false;
            this.briefcaseDockableWindow.Size = new System.Drawing.Size(491, 373);
            this.briefcaseDockableWindow.TabIndex = 8;
            this.briefcaseDockableWindow.Tag = "ROOT";
            this.briefcaseDockableWindow.Text = "我的公文包";
            // 
            // briefcaseWorkspace
            // 
            this.briefcaseWorkspace.Dock = System.Windows.Forms.DockStyle.Fill;
            this.briefcaseWorkspace.Location = new System.Drawing.Point(0, 0);
            this.briefcaseWorkspace.Name = "briefcaseWorkspace";
            this.briefcaseWorkspace.Size = new System.Drawing.Size(491, 373);
            this.briefcaseWorkspace.TabIndex = 0;
            this.briefcaseWorkspace.Text = "deckWorkspace1";
            // 
            // catalogTempDockableWindow
            // 
            this.catalogTempDockableWindow.Controls.Add(this.catalogTempWorkspace);
            this.catalogTempDockableWindow.Guid = new System.Guid("5f260cfe-a362-48b4-a136-0595451baadd");
            this.catalogTempDockableWindow.Location = new System.Drawing.Point(4, 20);
            this.catalogTempDockableWindow.Name = "catalogTempDockableWindow";
            this.catalogTempDockableWindow.ShowOptions = false;
            this.catalogTempDockableWindow.Size = new System.Drawing.Size(491, 373);
            this.catalogTempDockableWindow.TabIndex = 9;
            this.catalogTempDockableWindow.Tag = "ROOT";
            this.catalogTempDockableWindow.Text = "编目模板管理";
            // 
            // catalogTempWorkspace
            // 
            this.catalogTempWorkspace.Dock = System.Windows.Forms.DockStyle.Fill;
            this.catalogTempWorkspace.Location = new System.Drawing.Point(0, 0);
            this.catalogTempWorkspace.Name = "catalogTempWorkspace";
            this.catalogTempWorkspace.Size = new System.Drawing.Size(491, 373);
            this.catalogTempWorkspace.TabIndex = 1;
            this.catalogTempWorkspace.Text = "deckWorkspace1";
            // 
            // mainToolStrip
            // 
            this.mainToolStrip.AutoSize = false;
            this.mainToolStrip.BackColor = System.Drawing.Color.FromArgb(73, 73, 73);
            this.mainToolStrip.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainToolStrip.Location = new System.Drawing.Point(0, 0);
            this.mainToolStrip.Name = "mainToolStrip";
            this.mainToolStrip.ShowItemToolTips = true;
            this.mainToolStrip.Size = new System.Drawing.Size(468, 29);
            this.mainToolStrip.TabIndex = 11;
            this.mainToolStrip.Text = "menuStrip1";
            // 
            // mainMenuStrip
            // 
            this.mainMenuStrip.AutoSize = false;
            this.mainMenuStrip.BackColor = System.Drawing.Color.FromArgb(73, 73, 73);
            this.mainMenuStrip.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.windowToolStripMenuItem,
            this.layoutToolStripMenuItem});
            this.mainMenuStrip.Location = new System.Drawing.Point(0, 0);
            this.mainMenuStrip.Name = "mainMenuStrip";
            this.mainMenuStrip.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.mainMenuStrip.Size = new System.Drawing.Size(394, 29);
            this.mainMenuStrip.TabIndex = 12;
            this.mainMenuStrip.Text = "menuStrip2";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.userInfoToolStripMenuItem,
            this.changePwdToolStripMenuItem,
            this.reloginToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.ForeColor = System.Drawing.Color.LightGray;
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(44, 25);
            this.fileToolStripMenuItem.Text = Properties.Resources.System;
            // 
            // userInfoToolStripMenuItem
            // 
            this.userInfoToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(73, 73, 73);
            this.userInfoToolStripMenuItem.ForeColor = System.Drawing.Color.LightGray;
            this.userInfoToolStripMenuItem.Name = "userInfoToolStripMenuItem";
            this.userInfoToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.userInfoToolStripMenuItem.Text = Properties.Resources.UserInfo;
            // 
            // changePwdToolStripMenuItem
            // 
            this.changePwdToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(73, 73, 73);
            this.changePwdToolStripMenuItem.ForeColor = System.Drawing.Color.LightGray;
            this.changePwdToolStripMenuItem.Name = "changePwdToolStripMenuItem";
            this.changePwdToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.changePwdToolStripMenuItem.Text = Properties.Resources.ModifyPassword;
            // 
            // reloginToolStripMenuItem
            // 
            this.reloginToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(73, 73, 73);
            this.reloginToolStripMenuItem.ForeColor = System.Drawing.Color.LightGray;
            this.reloginToolStripMenuItem.Name = "reloginToolStripMenuItem";
            this.reloginToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.reloginToolStripMenuItem.Text = Properties.Resources.ReLogon;
            this.reloginToolStripMenuItem.Click += new System.EventHandler(this.reloginToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(73, 73, 73);
            this.exitToolStripMenuItem.ForeColor = System.Drawing.Color.LightGray;
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.exitToolStripMenuItem.Text = Properties.Resources.ExitSystem;
            // 
            // windowToolStripMenuItem
            // 
            this.windowToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(73, 73, 73);
            this.windowToolStripMenuItem.ForeColor = System.Drawing.Color.LightGray;
            this.windowToolStripMenuItem.Name = "windowToolStripMenuItem";
            this.windowToolStripMenuItem.Size = new System.Drawing.Size(44, 25);
            this.windowToolStripMenuItem.Text = Properties.Resources.Layout;
            // 
            // layoutToolStripMenuItem
            // 
            this.layoutToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.manageToolStripMenuItem});
            this.layoutToolStripMenuItem.ForeColor = System.Drawing.Color.LightGray;
            this.layoutToolStripMenuItem.Name = "layoutToolStripMenuItem";
            this.layoutToolStripMenuItem.Size = new System.Drawing.Size(44, 25);
            this.layoutToolStripMenuItem.Text = Properties.Resources.Window;
            // 
            // manageToolStripMenuItem
            // 
            this.manageToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(73, 73, 73);
            this.manageToolStripMenuItem.ForeColor = System.Drawing.Color.LightGray;
            this.manageToolStripMenuItem.Name = "manageToolStripMenuItem";
            this.manageToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.manageToolStripMenuItem.Text = Properties.Resources.LayoutManage;
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.mainToolStrip);
            this.panelControl1.Controls.Add(this.panelControl2);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(862, 29);
            this.panelControl1.TabIndex = 14;
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.mainMenuStrip);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelControl2.Location = new System.Drawing.Point(468, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(394, 29);
            this.panelControl2.TabIndex = 13;
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 30000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // exp1DockableWindow
            // 
            this.exp1DockableWindow.Controls.Add(this.explorerWorkspace1);
            dockingRules8.AllowDockBottom = true;
            dockingRules8.AllowDockLeft = true;
            dockingRules8.AllowDockRight = true;
            dockingRules8.AllowDockTop = true;
            dockingRules8.AllowFloat = false;
            dockingRules8.AllowTab = true;
            this.exp1DockableWindow.DockingRules = dockingRules8;
            this.exp1DockableWindow.Guid = new System.Guid("738db331-83bc-4cd9-911f-ed402d84cb8f");
            this.exp1DockableWindow.Location = new System.Drawing.Point(0, 20);
            this.exp1DockableWindow.Name = "exp1DockableWindow";
            this.exp1DockableWindow.ShowOptions = false;
            this.exp1DockableWindow.Size = new System.Drawing.Size(367, 373);
            this.exp1DockableWindow.TabIndex = 0;
            this.exp1DockableWindow.Tag = "ROOT";
            this.exp1DockableWindow.Text = "资源管理器";
            // 
            // explorerWorkspace1
            // 
            this.explorerWorkspace1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.explorerWorkspace1.Location = new System.Drawing.Point(0, 0);
            this.explorerWorkspace1.Name = "explorerWorkspace1";
            this.explorerWorkspace1.Size = new System.Drawing.Size(367, 373);
            this.explorerWorkspace1.TabIndex = 0;
            this.explorerWorkspace1.Text = "deckWorkspace1";
            // 
            // dockContainer1
            // 
            this.dockContainer1.ContentSize = 200;
            this.dockContainer1.Controls.Add(this.exp1DockableWindow);
            this.dockContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dockContainer1.LayoutSystem = new TD.SandDock.SplitLayoutSystem(new System.Drawing.SizeF(250F, 400F), System.Windows.Forms.Orientation.Horizontal, new TD.SandDock.LayoutSystemBase[] {
            new TD.SandDock.ControlLayoutSystem(new System.Drawing.SizeF(250F, 400F), new TD.SandDock.DockControl[] {
                        this.exp1DockableWindow}, this.exp1DockableWindow)});
            this.dockContainer1.Location = new System.Drawing.Point(0, 29);
            this.dockContainer1.Manager = this.sandDockManager1;
            this.dockContainer1.Name = "dockContainer1";
            this.dockContainer1.Size = new System.Drawing.Size(367, 418);
            this.dockContainer1.TabIndex = 15;
            // 
            // ShellLayoutView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dockContainer1);
            this.Controls.Add(this.dockContainer2);
            this.Controls.Add(this.panelControl1);
            this.Name = "ShellLayoutView";
            this.Size = new System.Drawing.Size(862, 447);
            this.Load += new System.EventHandler(this.ShellLayoutView_Load);
            this.exp2DockableWindow.ResumeLayout(false);
            this.dockContainer2.ResumeLayout(false);
            this.myMsgDockableWindow.ResumeLayout(false);
            this.msgMgrDockableWindow.ResumeLayout(false);
            this.accountDockableWindow.ResumeLayout(false);
            this.logDockableWindow.ResumeLayout(false);
            this.backupDockableWindow.ResumeLayout(false);
            this.catalogDockableWindow.ResumeLayout(false);
            this.briefcaseDockableWindow.ResumeLayout(false);
            this.catalogTempDockableWindow.ResumeLayout(false);
            this.mainMenuStrip.ResumeLayout(false);
            this.mainMenuStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.exp1DockableWindow.ResumeLayout(false);
            this.dockContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private TD.SandDock.SandDockManager sandDockManager1;
        private TD.SandDock.DockableWindow exp2DockableWindow;
        private Microsoft.Practices.CompositeUI.WinForms.DeckWorkspace explorerWorkspace2;
        private TD.SandDock.DockContainer dockContainer2;
        private TD.SandDock.DockableWindow accountDockableWindow;
        private Microsoft.Practices.CompositeUI.WinForms.DeckWorkspace accountWorkspace;
        private TD.SandDock.DockableWindow logDockableWindow;
        private Microsoft.Practices.CompositeUI.WinForms.DeckWorkspace logWorkspace;
        private TD.SandDock.DockableWindow myMsgDockableWindow;
        private Microsoft.Practices.CompositeUI.WinForms.DeckWorkspace myMsgWorkspace;
        private TD.SandDock.DockableWindow msgMgrDockableWindow;
        private Microsoft.Practices.CompositeUI.WinForms.DeckWorkspace msgManageWorkspace;
        private System.Windows.Forms.MenuStrip mainToolStrip;
        private System.Windows.Forms.MenuStrip mainMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem userInfoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem changePwdToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem windowToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem layoutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem manageToolStripMenuItem;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private System.Windows.Forms.ToolStripMenuItem reloginToolStripMenuItem;
        private System.Windows.Forms.Timer timer1;
        private TD.SandDock.DockableWindow backupDockableWindow;
        private Microsoft.Practices.CompositeUI.WinForms.DeckWorkspace backupWorkspace;
        private TD.SandDock.DockableWindow catalogDockableWindow;
        private Microsoft.Practices.CompositeUI.WinForms.DeckWorkspace catalogWorkspace;
        private TD.SandDock.DockContainer dockContainer1;
        private TD.SandDock.DockableWindow exp1DockableWindow;
        private Microsoft.Practices.CompositeUI.WinForms.DeckWorkspace explorerWorkspace1;
        private TD.SandDock.DockableWindow briefcaseDockableWindow;
        private Microsoft.Practices.CompositeUI.WinForms.DeckWorkspace briefcaseWorkspace;
        private TD.SandDock.DockableWindow catalogTempDockableWindow;
        private Microsoft.Practices.CompositeUI.WinForms.DeckWorkspace catalogTempWorkspace;
    }
}
