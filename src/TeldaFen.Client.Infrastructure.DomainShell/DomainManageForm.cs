/*
 * Lets the user edit three related sets through the domain service: domain users, domain servers,
 * and the server accounts bound to a user. Each set is held in a list field whose order matches
 * the rows of its ListView, so a selected row index is used directly as the list index. Every add,
 * update or delete calls the service and then reloads the affected lists from it, rebuilding rows
 * and fields together. Any exception is shown in an error box and leaves the form open. Binding
 * rows show server names looked up in the loaded server list.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TeldaFen.Client.WebServiceProxyModule;
using TeldaFen.Interface;
using TeldaFen.Interface.Services;
using DevExpress.XtraEditors;


namespace TeldaFen.Client.Infrastructure.DomainShell
{
	/// <summary>
	/// 域管理界面：域用户、域服务器，以及域用户绑定的服务器账户
	/// </summary>
	public class DomainManageForm : XtraForm
	{
		#region parameter
		/// <summary>
		/// Replaced as a whole by each LoadUsers call; row i of listUsers is _users[i], which
		/// SelectedUser relies on.
		/// </summary>
		private List<IDomainUser> _users = new List<IDomainUser>();
		/// <summary>
		/// Row i of listServers and item i of comboBindServer are both _servers[i], since
		/// LoadServers fills all three in one loop.
		/// </summary>
		private List<IDomainServer> _servers = new List<IDomainServer>();
		/// <summary>
		/// Bindings of the user selected in listUsers, empty when none is selected; row i of
		/// listBindings is _bindings[i], which the delete button relies on.
		/// </summary>
		private List<IDomainValneVikUser> _bindings = new List<IDomainValneVikUser>();
		#endregion

		#region Controls
		private System.ComponentModel.IContainer components = null;
		private DevExpress.XtraEditors.GroupControl groupUsers;
		private System.Windows.Forms.ListView listUsers;
		private System.Windows.Forms.ColumnHeader columnUserName;
		private System.Windows.Forms.ColumnHeader columnDisabled;
		private DevExpress.XtraEditors.LabelControl labelUserName;
		private DevExpress.XtraEditors.TextEdit textUserName;
		private DevExpress.XtraEditors.LabelControl labelUserPwd;
		private DevExpress.XtraEditors.TextEdit textUserPwd;
		private DevExpress.XtraEditors.CheckEdit checkDisabled;
		private DevExpress.XtraEditors.SimpleButton buttonAddUser;
		private DevExpress.XtraEditors.SimpleButton buttonUpdateUser;
		private DevExpress.XtraEditors.SimpleButton buttonDeleteUser;
		private DevExpress.XtraEditors.GroupControl groupServers;
		private System.Windows.Forms.ListView listServers;
		private System.Windows.Forms.ColumnHeader columnServerName;
		private System.Windows.Forms.ColumnHeader columnServerIP;
		private DevExpress.XtraEditors.LabelControl labelServerName;
		private DevExpress.XtraEditors.TextEdit textServerName;
		private DevExpress.XtraEditors.LabelControl labelServerIP;
		private DevExpress.XtraEditors.TextEdit textServerIP;
		private DevExpress.XtraEditors.SimpleButton buttonAddServer;
		private DevExpress.XtraEditors.SimpleButton buttonUpdateServer;
		private DevExpress.XtraEditors.SimpleButton buttonDeleteServer;
		private DevExpress.XtraEditors.GroupControl groupBindings;
		private System.Windows.Forms.ListView listBindings;
		private System.Windows.Forms.ColumnHeader columnBindServer;
		private System.Windows.Forms.ColumnHeader columnBindUser;
		private DevExpress.XtraEditors.LabelControl labelBindServer;
		private DevExpress.XtraEditors.ComboBoxEdit comboBindServer;
		private DevExpress.XtraEditors.LabelControl labelBindUser;
		private DevExpress.XtraEditors.TextEdit textBindUser;
		private DevExpress.XtraEditors.LabelControl labelBindPwd;
		private DevExpress.XtraEditors.TextEdit textBindPwd;
		private DevExpress.XtraEditors.SimpleButton buttonAddBinding;
		private DevExpress.XtraEditors.SimpleButton buttonDeleteBinding;
		private DevExpress.XtraEditors.SimpleButton buttonClose;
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
		/// <summary>
		/// Places the users and servers groups side by side above the bindings group. buttonClose
		/// is both DialogResult.Cancel and the form's CancelButton, so when the form is shown as a
		/// dialog it and the Esc key close it without a handler.
		/// </summary>
		private void InitializeComponent()
		{
			this.groupUsers = new DevExpress.XtraEditors.GroupControl();
			this.listUsers = new System.Windows.Forms.ListView();
			this.columnUserName = new System.Windows.Forms.ColumnHeader();
			this.columnDisabled = new System.Windows.Forms.ColumnHeader();
			this.labelUserName = new DevExpress.XtraEditors.LabelControl();
			this.textUserName = new DevExpress.XtraEditors.TextEdit();
			this.labelUserPwd = new DevExpress.XtraEditors.LabelControl();
			this.textUserPwd = new DevExpress.XtraEditors.TextEdit();
			this.checkDisabled = new DevExpress.XtraEditors.CheckEdit();
			this.buttonAddUser = new DevExpress.XtraEditors.SimpleButton();
			this.buttonUpdateUser = new DevExpress.XtraEditors.SimpleButton();
			this.buttonDeleteUser = new DevExpress.XtraEditors.SimpleButton();
			this.groupServers = new DevExpress.XtraEditors.GroupControl();
			this.listServers = new System.Windows.Forms.ListView();
			this.columnServerName = new System.Windows.Forms.ColumnHeader();
			this.columnServerIP = new System.Windows.Forms.ColumnHeader();
			this.labelServerName = new DevExpress.XtraEditors.LabelControl();
			this.textServerName = new DevExpress.XtraEditors.TextEdit();
			this.labelServerIP = new DevExpress.XtraEditors.LabelControl();
			this.textServerIP = new DevExpress.XtraEditors.TextEdit();
			this.buttonAddServer = new DevExpress.XtraEditors.SimpleButton();
			this.buttonUpdateServer = new DevExpress.XtraEditors.SimpleButton();
			this.buttonDeleteServer = new DevExpress.XtraEditors.SimpleButton();
			this.groupBindings = new DevExpress.XtraEditors.GroupControl();
			this.listBindings = new System.Windows.Forms.ListView();
			this.columnBindServer = new System.Windows.Forms.ColumnHeader();
			this.columnBindUser = new System.Windows.Forms.ColumnHeader();
			this.labelBindServer = new DevExpress.XtraEditors.LabelControl();
			this.comboBindServer = new DevExpress.XtraEditors.ComboBoxEdit();
			this.labelBindUser = new DevExpress.XtraEditors.LabelControl();
			this.textBindUser = new DevExpress.XtraEditors.TextEdit();
			this.labelBindPwd = new DevExpress.XtraEditors.LabelControl();
			this.textBindPwd = new DevExpress.XtraEditors.TextEdit();
			this.buttonAddBinding = new DevExpress.XtraEditors.SimpleButton();
			this.buttonDeleteBinding = new DevExpress.XtraEditors.SimpleButton();
			this.buttonClose = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.groupUsers)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupServers)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupBindings)).BeginInit();
			this.groupUsers.SuspendLayout();
			this.groupServers.SuspendLayout();
			this.groupBindings.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupUsers
			// 
			this.groupUsers.Controls.Add(this.listUsers);
			this.groupUsers.Controls.Add(this.labelUserName);
			this.groupUsers.Controls.Add(this.textUserName);
			this.groupUsers.Controls.Add(this.labelUserPwd);
			this.groupUsers.Controls.Add(this.textUserPwd);
			this.groupUsers.Controls.Add(this.checkDisabled);
			this.groupUsers.Controls.Add(this.buttonAddUser);
			this.groupUsers.Controls.Add(this.buttonUpdateUser);
			this.groupUsers.Controls.Add(this.buttonDeleteUser);
			this.groupUsers.Location = new System.Drawing.Point(12, 12);
			this.groupUsers.Name = "groupUsers";
			this.groupUsers.Size = new System.Drawing.Size(280, 262);
			this.groupUsers.TabIndex = 0;
			this.groupUsers.Text = "域用户";
			// 
			// listUsers
			// 
			this.listUsers.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.columnUserName, this.columnDisabled });
			this.listUsers.FullRowSelect = true;
			this.listUsers.HideSelection = false;
			this.listUsers.Location = new System.Drawing.Point(8, 22);
			this.listUsers.MultiSelect = false;
			this.listUsers.Name = "listUsers";
			this.listUsers.Size = new System.Drawing.Size(264, 120);
			this.listUsers.TabIndex = 0;
			this.listUsers.View = System.Windows.Forms.View.Details;
			this.listUsers.SelectedIndexChanged += new System.EventHandler(this.listUsers_SelectedIndexChanged);
			// 
			// columnUserName
			// 
			this.columnUserName.Text = "用户名";
			this.columnUserName.Width = 180;
			// 
			// columnDisabled
			// 
			this.columnDisabled.Text = "禁用";
			this.columnDisabled.Width = 60;
			// 
			// labelUserName
			// 
			this.labelUserName.Location = new System.Drawing.Point(8, 153);
			this.labelUserName.Name = "labelUserName";
			this.labelUserName.Size = new System.Drawing.Size(36, 14);
			this.labelUserName.TabIndex = 1;
			this.labelUserName.Text = "用户名";
			// 
			// textUserName
			// 
			this.textUserName.Location = new System.Drawing.Point(60, 150);
			this.textUserName.Name = "textUserName";
			this.textUserName.Size = new System.Drawing.Size(212, 21);
			this.textUserName.TabIndex = 2;
			// 
			// labelUserPwd
			// 
			this.labelUserPwd.Location = new System.Drawing.Point(8, 180);
			this.labelUserPwd.Name = "labelUserPwd";
			this.labelUserPwd.Size = new System.Drawing.Size(24, 14);
			this.labelUserPwd.TabIndex = 3;
			this.labelUserPwd.Text = "密码";
			// 
			// textUserPwd
			// 
			this.textUserPwd.Location = new System.Drawing.Point(60, 177);
			this.textUserPwd.Name = "textUserPwd";
			this.textUserPwd.Properties.PasswordChar = '*';
			this.textUserPwd.Size = new System.Drawing.Size(212, 21);
			this.textUserPwd.TabIndex = 4;
			// 
			// checkDisabled
			// 
			this.checkDisabled.Location = new System.Drawing.Point(58, 203);
			this.checkDisabled.Name = "checkDisabled";
			this.checkDisabled.Properties.Caption = "禁用";
			this.checkDisabled.Size = new System.Drawing.Size(100, 19);
			this.checkDisabled.TabIndex = 5;
			// 
			// buttonAddUser
			// 
			this.buttonAddUser.Location = new System.Drawing.Point(35, 229);
			this.buttonAddUser.Name = "buttonAddUser";
			this.buttonAddUser.Size = new System.Drawing.Size(75, 23);
			this.buttonAddUser.TabIndex = 6;
			this.buttonAddUser.Text = "添加";
			this.buttonAddUser.Click += new System.EventHandler(this.buttonAddUser_Click);
			// 
			// buttonUpdateUser
			// 
			this.buttonUpdateUser.Location = new System.Drawing.Point(116, 229);
			this.buttonUpdateUser.Name = "buttonUpdateUser";
			this.buttonUpdateUser.Size = new System.Drawing.Size(75, 23);
			this.buttonUpdateUser.TabIndex = 7;
			this.buttonUpdateUser.Text = "修改";
			this.buttonUpdateUser.Click += new System.EventHandler(this.buttonUpdateUser_Click);
			// 
			// buttonDeleteUser
			// 
			this.buttonDeleteUser.Location = new System.Drawing.Point(197, 229);
			this.buttonDeleteUser.Name = "buttonDeleteUser";
			this.buttonDeleteUser.Size = new System.Drawing.Size(75, 23);
			this.buttonDeleteUser.TabIndex = 8;
			this.buttonDeleteUser.Text = "删除";
			this.buttonDeleteUser.Click += new System.EventHandler(this.buttonDeleteUser_Click);
			// 
			// groupServers
			// 
			this.groupServers.Controls.Add(this.listServers);
			this.groupServers.Controls.Add(this.labelServerName);
			this.groupServers.Controls.Add(this.textServerName);
			this.groupServers.Controls.Add(this.labelServerIP);
			this.groupServers.Controls.Add(this.textServerIP);
			this.groupServers.Controls.Add(this.buttonAddServer);
			this.groupServers.Controls.Add(this.buttonUpdateServer);
			this.groupServers.Controls.Add(this.buttonDeleteServer);
			this.groupServers.Location = new System.Drawing.Point(300, 12);
			this.groupServers.Name = "groupServers";
			this.groupServers.Size = new System.Drawing.Size(280, 262);
			this.groupServers.TabIndex = 1;
			this.groupServers.Text = "服务器";
			// 
			// listServers
			// 
			this.listServers.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.columnServerName, this.columnServerIP });
			this.listServers.FullRowSelect = true;
			this.listServers.HideSelection = false;
			this.listServers.Location = new System.Drawing.Point(8, 22);
			this.listServers.MultiSelect = false;
			this.listServers.Name = "listServers";
			this.listServers.Size = new System.Drawing.Size(264, 120);
			this.listServers.TabIndex = 0;
			this.listServers.View = System.Windows.Forms.View.Details;
			this.listServers.SelectedIndexChanged += new System.EventHandler(this.listServers_SelectedIndexChanged);
			// 
			// columnServerName
			// 
			this.columnServerName.Text = "名称";
			this.columnServerName.Width = 120;
			// 
			// columnServerIP
			// 
			this.columnServerIP.Text = "地址";
			this.columnServerIP.Width = 120;
			// 
			// labelServerName
			// 
			this.labelServerName.Location = new System.Drawing.Point(8, 153);
			this.labelServerName.Name = "labelServerName";
			this.labelServerName.Size = new System.Drawing.Size(24, 14);
			this.labelServerName.TabIndex = 1;
			this.labelServerName.Text = "名称";
			// 
			// textServerName
			// 
			this.textServerName.Location = new System.Drawing.Point(60, 150);
			this.textServerName.Name = "textServerName";
			this.textServerName.Size = new System.Drawing.Size(212, 21);
			this.textServerName.TabIndex = 2;
			// 
			// labelServerIP
			// 
			this.labelServerIP.Location = new System.Drawing.Point(8, 180);
			this.labelServerIP.Name = "labelServerIP";
			this.labelServerIP.Size = new System.Drawing.Size(24, 14);
			this.labelServerIP.TabIndex = 3;
			this.labelServerIP.Text = "地址";
			// 
			// textServerIP
			// 
			this.textServerIP.Location = new System.Drawing.Point(60, 177);
			this.textServerIP.Name = "textServerIP";
			this.textServerIP.Size = new System.Drawing.Size(212, 21);
			this.textServerIP.TabIndex = 4;
			// 
			// buttonAddServer
			// 
			this.buttonAddServer.Location = new System.Drawing.Point(35, 229);
			this.buttonAddServer.Name = "buttonAddServer";
			this.buttonAddServer.Size = new System.Drawing.Size(75, 23);
			this.buttonAddServer.TabIndex = 5;
			this.buttonAddServer.Text = "添加";
			this.buttonAddServer.Click += new System.EventHandler(this.buttonAddServer_Click);
			// 
			// buttonUpdateServer
			// 
			this.buttonUpdateServer.Location = new System.Drawing.Point(116, 229);
			this.buttonUpdateServer.Name = "buttonUpdateServer";
			this.buttonUpdateServer.Size = new System.Drawing.Size(75, 23);
			this.buttonUpdateServer.TabIndex = 6;
			this.buttonUpdateServer.Text = "修改";
			this.buttonUpdateServer.Click += new System.EventHandler(this.buttonUpdateServer_Click);
			// 
			// buttonDeleteServer
			// 
			this.buttonDeleteServer.Location = new System.Drawing.Point(197, 229);
			this.buttonDeleteServer.Name = "buttonDeleteServer";
			this.buttonDeleteServer.Size = new System.Drawing.Size(75, 23);
			this.buttonDeleteServer.TabIndex = 7;
			this.buttonDeleteServer.Text = "删除";
			this.buttonDeleteServer.Click += new System.EventHandler(this.buttonDeleteServer_Click);
			// 
			// groupBindings
			// 
			this.groupBindings.Controls.Add(this.listBindings);
			this.groupBindings.Controls.Add(this.labelBindServer);
			this.groupBindings.Controls.Add(this.comboBindServer);
			this.groupBindings.Controls.Add(this.labelBindUser);
			this.groupBindings.Controls.Add(this.textBindUser);
			this.groupBindings.Controls.Add(this.labelBindPwd);
			this.groupBindings.Controls.Add(this.textBindPwd);
			this.groupBindings.Controls.Add(this.buttonAddBinding);
			this.groupBindings.Controls.Add(this.buttonDeleteBinding);
			this.groupBindings.Location = new System.Drawing.Point(12, 280);
			this.groupBindings.Name = "groupBindings";
			this.groupBindings.Size = new System.Drawing.Size(568, 140);
			this.groupBindings.TabIndex = 2;
			this.groupBindings.Text = "绑定的服务器账户";
			// 
			// listBindings
			// 
			this.listBindings.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.columnBindServer, this.columnBindUser });
			this.listBindings.FullRowSelect = true;
			this.listBindings.HideSelection = false;
			this.listBindings.Location = new System.Drawing.Point(8, 22);
			this.listBindings.MultiSelect = false;
			this.listBindings.Name = "listBindings";
			this.listBindings.Size = new System.Drawing.Size(264, 110);
			this.listBindings.TabIndex = 0;
			this.listBindings.View = System.Windows.Forms.View.Details;
			// 
			// columnBindServer
			// 
			this.columnBindServer.Text = "服务器";
			this.columnBindServer.Width = 120;
			// 
			// columnBindUser
			// 
			this.columnBindUser.Text = "用户名";
			this.columnBindUser.Width = 120;
			// 
			// labelBindServer
			// 
			this.labelBindServer.Location = new System.Drawing.Point(288, 25);
			this.labelBindServer.Name = "labelBindServer";
			this.labelBindServer.Size = new System.Drawing.Size(36, 14);
			this.labelBindServer.TabIndex = 1;
			this.labelBindServer.Text = "服务器";
			// 
			// comboBindServer
			// 
			this.comboBindServer.Location = new System.Drawing.Point(340, 22);
			this.comboBindServer.Name = "comboBindServer";
			this.comboBindServer.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			this.comboBindServer.Size = new System.Drawing.Size(212, 21);
			this.comboBindServer.TabIndex = 2;
			// 
			// labelBindUser
			// 
			this.labelBindUser.Location = new System.Drawing.Point(288, 52);
			this.labelBindUser.Name = "labelBindUser";
			this.labelBindUser.Size = new System.Drawing.Size(36, 14);
			this.labelBindUser.TabIndex = 3;
			this.labelBindUser.Text = "用户名";
			// 
			// textBindUser
			// 
			this.textBindUser.Location = new System.Drawing.Point(340, 49);
			this.textBindUser.Name = "textBindUser";
			this.textBindUser.Size = new System.Drawing.Size(212, 21);
			this.textBindUser.TabIndex = 4;
			// 
			// labelBindPwd
			// 
			this.labelBindPwd.Location = new System.Drawing.Point(288, 79);
			this.labelBindPwd.Name = "labelBindPwd";
			this.labelBindPwd.Size = new System.Drawing.Size(24, 14);
			this.labelBindPwd.TabIndex = 5;
			this.labelBindPwd.Text = "密码";
			// 
			// textBindPwd
			// 
			this.textBindPwd.Location = new System.Drawing.Point(340, 76);
			this.textBindPwd.Name = "textBindPwd";
			this.textBindPwd.Properties.PasswordChar = '*';
			this.textBindPwd.Size = new System.Drawing.Size(212, 21);
			this.textBindPwd.TabIndex = 6;
			// 
			// buttonAddBinding
			// 
			this.buttonAddBinding.Location = new System.Drawing.Point(396, 106);
			this.buttonAddBinding.Name = "buttonAddBinding";
			this.buttonAddBinding.Size = new System.Drawing.Size(75, 23);
			this.buttonAddBinding.TabIndex = 7;
			this.buttonAddBinding.Text = "添加";
			this.buttonAddBinding.Click += new System.EventHandler(this.buttonAddBinding_Click);
			// 
			// buttonDeleteBinding
			// 
			this.buttonDeleteBinding.Location = new System.Drawing.Point(477, 106);
			this.buttonDeleteBinding.Name = "buttonDeleteBinding";
			this.buttonDeleteBinding.Size = new System.Drawing.Size(75, 23);
			this.buttonDeleteBinding.TabIndex = 8;
			this.buttonDeleteBinding.Text = "删除";
			this.buttonDeleteBinding.Click += new System.EventHandler(this.buttonDeleteBinding_Click);
			// 
			// buttonClose
			// 
			this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonClose.Location = new System.Drawing.Point(505, 428);
			this.buttonClose.Name = "buttonClose";
			this.buttonClose.Size = new System.Drawing.Size(75, 23);
			this.buttonClose.TabIndex = 3;
			this.buttonClose.Text = "关闭";
			// 
			// DomainManageForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.buttonClose;
			this.ClientSize = new System.Drawing.Size(592, 462);
			this.Controls.Add(this.groupUsers);
			this.Controls.Add(this.groupServers);
			this.Controls.Add(this.groupBindings);
			this.Controls.Add(this.buttonClose);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DomainManageForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "域管理";
			((System.ComponentModel.ISupportInitialize)(this.groupUsers)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupServers)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupBindings)).EndInit();
			this.groupUsers.ResumeLayout(false);
			this.groupUsers.PerformLayout();
			this.groupServers.ResumeLayout(false);
			this.groupServers.PerformLayout();
			this.groupBindings.ResumeLayout(false);
			this.groupBindings.PerformLayout();
			this.ResumeLayout(false);
		}
		#endregion

		#region Constructor
		public DomainManageForm()
		{
			InitializeComponent();
			// Servers load first because LoadUsers ends in LoadBindings, which resolves server
			// names from _servers. If a load fails the form still opens, with whatever was loaded
			// before the failure.
			try
			{
				LoadServers();
				LoadUsers();
			}
			catch(Exception ex)
			{
				XtraMessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		#endregion

		#region Method
		private static IDomainService DomainSvc
		{
			get { return ProxyGroup.Inst.DomainSvc; }
		}

		/// <summary>
		/// Null with no selection; the list is single-select, so only the first selected index is
		/// read.
		/// </summary>
		private IDomainUser SelectedUser
		{
			get { return listUsers.SelectedIndices.Count == 0 ? null : _users[listUsers.SelectedIndices[0]]; }
		}

		private IDomainServer SelectedServer
		{
			get { return listServers.SelectedIndices.Count == 0 ? null : _servers[listServers.SelectedIndices[0]]; }
		}

		/// <summary>
		/// 刷新域用户列表
		/// </summary>
		private void LoadUsers()
		{
			// The service is called before anything is cleared, so if it throws, the list field
			// and the rows keep their previous contents.
			_users = new List<IDomainUser>(DomainSvc.GetDomainUsers());
			// The rows are rebuilt unselected, so the LoadBindings call that follows finds no
			// selected user and leaves the bindings list empty.
			listUsers.Items.Clear();
			foreach(IDomainUser user in _users)
			{
				listUsers.Items.Add(new ListViewItem(new string[] { user.UserName, user.Disabled ? "是" : "" }));
			}
			LoadBindings();
		}

		/// <summary>
		/// 刷新服务器列表及绑定时可选的服务器
		/// </summary>
		private void LoadServers()
		{
			_servers = new List<IDomainServer>(DomainSvc.GetDomainServers());
			listServers.Items.Clear();
			// The combo is filled in the same order as _servers, which lets buttonAddBinding_Click
			// use its SelectedIndex as an index into _servers.
			comboBindServer.Properties.Items.Clear();
			foreach(IDomainServer server in _servers)
			{
				listServers.Items.Add(new ListViewItem(new string[] { server.ServerName, server.ServerIP }));
				comboBindServer.Properties.Items.Add(server.ServerName);
			}
		}

		/// <summary>
		/// 刷新选中域用户绑定的服务器账户
		/// </summary>
		private void LoadBindings()
		{
			IDomainUser user = SelectedUser;
			// With no selected user the service is not called at all.
			_bindings = user == null ? new List<IDomainValneVikUser>() : new List<IDomainValneVikUser>(DomainSvc.GetDomainValneVikUsers(user.Id));
			listBindings.Items.Clear();
			foreach(IDomainValneVikUser binding in _bindings)
			{
				// A binding whose server id is not in _servers, for example one whose server was
				// deleted, shows the id as text in place of a name.
				IDomainServer server = _servers.Find(delegate(IDomainServer s) { return s.Id == binding.DomainServerId; });
				listBindings.Items.Add(new ListViewItem(new string[] { server == null ? binding.DomainServerId.ToString() : server.ServerName, binding.UserName }));
			}
		}
		#endregion

		#region Event
		private void listUsers_SelectedIndexChanged(object sender, EventArgs e)
		{
			IDomainUser user = SelectedUser;
			// When the selection is cleared, the edit boxes keep the last values shown.
			if(user == null)
			{
				return;
			}
			textUserName.Text = user.UserName;
			// The password box is emptied on each selection instead of being filled from the user.
			textUserPwd.Text = "";
			checkDisabled.Checked = user.Disabled;
			try
			{
				LoadBindings();
			}
			catch(Exception ex)
			{
				XtraMessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void listServers_SelectedIndexChanged(object sender, EventArgs e)
		{
			IDomainServer server = SelectedServer;
			if(server == null)
			{
				return;
			}
			textServerName.Text = server.ServerName;
			textServerIP.Text = server.ServerIP;
		}

		private void buttonAddUser_Click(object sender, EventArgs e)
		{
			// A name is required; the password may be empty.
			if(String.IsNullOrEmpty(textUserName.Text))
			{
				return;
			}
			try
			{
				IDomainUser user = ProxyGroup.Inst.DataProvider.CreateDomainUser();
				user.UserName = textUserName.Text;
				user.Password = textUserPwd.Text;
				user.Disabled = checkDisabled.Checked;
				DomainSvc.AddDomainUser(user);
				LoadUsers();
			}
			catch(Exception ex)
			{
				XtraMessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// 修改选中的域用户；密码留空则不修改密码
		/// </summary>
		private void buttonUpdateUser_Click(object sender, EventArgs e)
		{
			IDomainUser user = SelectedUser;
			if(user == null || String.IsNullOrEmpty(textUserName.Text))
			{
				return;
			}
			try
			{
				user.UserName = textUserName.Text;
				user.Password = textUserPwd.Text;
				user.Disabled = checkDisabled.Checked;
				DomainSvc.UpdateDomainUser(user);
				LoadUsers();
			}
			catch(Exception ex)
			{
				XtraMessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void buttonDeleteUser_Click(object sender, EventArgs e)
		{
			IDomainUser user = SelectedUser;
			if(user == null)
			{
				return;
			}
			// Any answer other than Yes cancels the delete.
			if(XtraMessageBox.Show("删除域用户 " + user.UserName + " 及其绑定的账户？", "域管理", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
			{
				return;
			}
			try
			{
				DomainSvc.DeleteDomainUser(user.Id);
				LoadUsers();
			}
			catch(Exception ex)
			{
				XtraMessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void buttonAddServer_Click(object sender, EventArgs e)
		{
			// Name and address are both required; the address is sent as typed, without a format
			// check.
			if(String.IsNullOrEmpty(textServerName.Text) || String.IsNullOrEmpty(textServerIP.Text))
			{
				return;
			}
			try
			{
				IDomainServer server = ProxyGroup.Inst.DataProvider.CreateDomainServer();
				server.ServerName = textServerName.Text;
				server.ServerIP = textServerIP.Text;
				DomainSvc.AddDomainServer(server);
				// Bindings are reloaded after the servers so their rows resolve names against the
				// new _servers; listUsers is not rebuilt, so the selected user stays selected.
				LoadServers();
				LoadBindings();
			}
			catch(Exception ex)
			{
				XtraMessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void buttonUpdateServer_Click(object sender, EventArgs e)
		{
			IDomainServer server = SelectedServer;
			if(server == null || String.IsNullOrEmpty(textServerName.Text) || String.IsNullOrEmpty(textServerIP.Text))
			{
				return;
			}
			try
			{
				server.ServerName = textServerName.Text;
				server.ServerIP = textServerIP.Text;
				DomainSvc.UpdateDomainServer(server);
				LoadServers();
				LoadBindings();
			}
			catch(Exception ex)
			{
				XtraMessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void buttonDeleteServer_Click(object sender, EventArgs e)
		{
			IDomainServer server = SelectedServer;
			if(server == null)
			{
				return;
			}
			if(XtraMessageBox.Show("删除服务器 " + server.ServerName + "？", "域管理", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
			{
				return;
			}
			try
			{
				DomainSvc.DeleteDomainServer(server.Id);
				LoadServers();
				LoadBindings();
			}
			catch(Exception ex)
			{
				XtraMessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// 为选中的域用户绑定所选服务器上的账户
		/// </summary>
		private void buttonAddBinding_Click(object sender, EventArgs e)
		{
			IDomainUser user = SelectedUser;
			// Needs a selected user, a picked server and an account name; the password may be
			// empty.
			if(user == null || comboBindServer.SelectedIndex < 0 || String.IsNullOrEmpty(textBindUser.Text))
			{
				return;
			}
			try
			{
				IDomainValneVikUser binding = ProxyGroup.Inst.DataProvider.CreateDomainValneVikUser();
				binding.DomainUserId = user.Id;
				// Safe to index here because the combo's text editor is hidden, so only listed
				// items can be picked, and they match _servers position by position.
				binding.DomainServerId = _servers[comboBindServer.SelectedIndex].Id;
				binding.UserName = textBindUser.Text;
				binding.Password = textBindPwd.Text;
				DomainSvc.AddDomainValneVikUser(binding);
				LoadBindings();
			}
			catch(Exception ex)
			{
				XtraMessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void buttonDeleteBinding_Click(object sender, EventArgs e)
		{
			// Unlike the user and server deletes, this one runs without asking for confirmation.
			if(listBindings.SelectedIndices.Count == 0)
			{
				return;
			}
			try
			{
				DomainSvc.DeleteDomainValneVikUser(_bindings[listBindings.SelectedIndices[0]].Id);
				LoadBindings();
			}
			catch(Exception ex)
			{
				XtraMessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		#endregion
	}
}
