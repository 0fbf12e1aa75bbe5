namespace TeldaFen.Client.Infrastructure.Layout
{
    partial class frmUserInfo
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
            this.groupControlUser = new DevExpress.XtraEditors.GroupControl();
            this.labelUserName = new DevExpress.XtraEditors.LabelControl();
            this.textBoxUserName = new DevExpress.XtraEditors.TextEdit();
            this.labelFullName = new DevExpress.XtraEditors.LabelControl();
            this.textBoxFullName = new DevExpress.XtraEditors.TextEdit();
            this.labelQuota = new DevExpress.XtraEditors.LabelControl();
            this.textBoxQuota = new DevExpress.XtraEditors.TextEdit();
            this.labelActiveTime = new DevExpress.XtraEditors.LabelControl();
            this.textBoxActiveTime = new DevExpress.XtraEditors.TextEdit();
            this.labelExpireTime = new DevExpress.XtraEditors.LabelControl();
            this.textBoxExpireTime = new DevExpress.XtraEditors.TextEdit();
            this.labelLogOnTime = new DevExpress.XtraEditors.LabelControl();
            this.textBoxLogOnTime = new DevExpress.XtraEditors.TextEdit();
            this.labelPrivateFolder = new DevExpress.XtraEditors.LabelControl();
            this.textBoxPrivateFolder = new DevExpress.XtraEditors.TextEdit();
            this.groupControlRoles = new DevExpress.XtraEditors.GroupControl();
            this.grdRoleList = new DevExpress.XtraGrid.GridControl();
            this.grvRoleList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSelected = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkSelected = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRoleName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.buttonOK = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlUser)).BeginInit();
            this.groupControlUser.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxUserName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxFullName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxQuota.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxActiveTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxExpireTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxLogOnTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxPrivateFolder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlRoles)).BeginInit();
            this.groupControlRoles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdRoleList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvRoleList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSelected)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControlUser
            // 
            this.groupControlUser.Controls.Add(this.labelUserName);
            this.groupControlUser.Controls.Add(this.textBoxUserName);
            this.groupControlUser.Controls.Add(this.labelFullName);
            this.groupControlUser.Controls.Add(this.textBoxFullName);
            this.groupControlUser.Controls.Add(this.labelQuota);
            this.groupControlUser.Controls.Add(this.textBoxQuota);
            this.groupControlUser.Controls.Add(this.labelActiveTime);
            this.groupControlUser.Controls.Add(this.textBoxActiveTime);
            this.groupControlUser.Controls.Add(this.labelExpireTime);
            this.groupControlUser.Controls.Add(this.textBoxExpireTime);
            this.groupControlUser.Controls.Add(this.labelLogOnTime);
            this.groupControlUser.Controls.Add(this.textBoxLogOnTime);
            this.groupControlUser.Controls.Add(this.labelPrivateFolder);
            this.groupControlUser.Controls.Add(this.textBoxPrivateFolder);
            this.groupControlUser.Location = new System.Drawing.Point(12, 12);
            this.groupControlUser.Name = "groupControlUser";
            this.groupControlUser.Size = new System.Drawing.Size(360, 222);
            this.groupControlUser.TabIndex = 0;
            this.groupControlUser.Text = "帐户";
            // 
            // labelUserName
            // 
            this.labelUserName.Location = new System.Drawing.Point(10, 27);
            this.labelUserName.Name = "labelUserName";
            this.labelUserName.Size = new System.Drawing.Size(36, 14);
            this.labelUserName.TabIndex = 0;
            this.labelUserName.Text = "用户名";
            // 
            // textBoxUserName
            // 
            this.textBoxUserName.Location = new System.Drawing.Point(90, 24);
            this.textBoxUserName.Name = "textBoxUserName";
            this.textBoxUserName.Properties.ReadOnly = true;
            this.textBoxUserName.Size = new System.Drawing.Size(260, 21);
            this.textBoxUserName.TabIndex = 1;
            // 
            // labelFullName
            // 
            this.labelFullName.Location = new System.Drawing.Point(10, 54);
            this.labelFullName.Name = "labelFullName";
            this.labelFullName.Size = new System.Drawing.Size(24, 14);
            this.labelFullName.TabIndex = 2;
            this.labelFullName.Text = "全名";
            // 
            // textBoxFullName
            // 
            this.textBoxFullName.Location = new System.Drawing.Point(90, 51);
            this.textBoxFullName.Name = "textBoxFullName";
            this.textBoxFullName.Properties.ReadOnly = true;
            this.textBoxFullName.Size = new System.Drawing.Size(260, 21);
            this.textBoxFullName.TabIndex = 3;
            // 
            // labelQuota
            // 
            this.labelQuota.Location = new System.Drawing.Point(10, 81);
            this.labelQuota.Name = "labelQuota";
            this.labelQuota.Size = new System.Drawing.Size(48, 14);
            this.labelQuota.TabIndex = 4;
            this.labelQuota.Text = "磁盘配额";
            // 
            // textBoxQuota
            // 
            this.textBoxQuota.Location = new System.Drawing.Point(90, 78);
            this.textBoxQuota.Name = "textBoxQuota";
            this.textBoxQuota.Properties.ReadOnly = true;
            this.textBoxQuota.Size = new System.Drawing.Size(260, 21);
            this.textBoxQuota.TabIndex = 5;
            // 
            // labelActiveTime
            // 
            this.labelActiveTime.Location = new System.Drawing.Point(10, 108);
            this.labelActiveTime.Name = "labelActiveTime";
            this.labelActiveTime.Size = new System.Drawing.Size(48, 14);
            this.labelActiveTime.TabIndex = 6;
            this.labelActiveTime.Text = "生效时间";
            // 
            // textBoxActiveTime
            // 
            this.textBoxActiveTime.Location = new System.Drawing.Point(90, 105);
            this.textBoxActiveTime.Name = "textBoxActiveTime";
            this.textBoxActiveTime.Properties.ReadOnly = true;
            this.textBoxActiveTime.Size = new System.Drawing.Size(260, 21);
            this.textBoxActiveTime.TabIndex = 7;
            // 
            // labelExpireTime
            // 
            this.labelExpireTime.Location = new System.Drawing.Point(10, 135);
            this.labelExpireTime.Name = "labelExpireTime";
            this.labelExpireTime.Size = new System.Drawing.Size(48, 14);
            this.labelExpireTime.TabIndex = 8;
            this.labelExpireTime.Text = "失效时间";
            // 
            // textBoxExpireTime
            // 
            this.textBoxExpireTime.Location = new System.Drawing.Point(90, 132);
            this.textBoxExpireTime.Name = "textBoxExpireTime";
            this.textBoxExpireTime.Properties.ReadOnly = true;
            this.textBoxExpireTime.Size = new System.Drawing.Size(260, 21);
            this.textBoxExpireTime.TabIndex = 9;
            // 
            // labelLogOnTime
            // 
            this.labelLogOnTime.Location = new System.Drawing.Point(10, 162);
            this.labelLogOnTime.Name = "labelLogOnTime";
            this.labelLogOnTime.Size = new System.Drawing.Size(48, 14);
            this.labelLogOnTime.TabIndex = 10;
            this.labelLogOnTime.Text = "登录时间";
            // 
            // textBoxLogOnTime
            // 
            this.textBoxLogOnTime.Location = new System.Drawing.Point(90, 159);
            this.textBoxLogOnTime.Name = "textBoxLogOnTime";
            this.textBoxLogOnTime.Properties.ReadOnly = true;
            this.textBoxLogOnTime.Size = new System.Drawing.Size(260, 21);
            this.textBoxLogOnTime.TabIndex = 11;
            // 
            // labelPrivateFolder
            // 
            this.labelPrivateFolder.Location = new System.Drawing.Point(10, 189);
            this.labelPrivateFolder.Name = "labelPrivateFolder";
            this.labelPrivateFolder.Size = new System.Drawing.Size(60, 14);
            this.labelPrivateFolder.TabIndex = 12;
            this.labelPrivateFolder.Text = "个人文件夹";
            // 
            // textBoxPrivateFolder
            // 
            this.textBoxPrivateFolder.Location = new System.Drawing.Point(90, 186);
            this.textBoxPrivateFolder.Name = "textBoxPrivateFolder";
            this.textBoxPrivateFolder.Properties.ReadOnly = true;
            this.textBoxPrivateFolder.Size = new System.Drawing.Size(260, 21);
            this.textBoxPrivateFolder.TabIndex = 13;
            // 
            // groupControlRoles
            // 
            this.groupControlRoles.Controls.Add(this.grdRoleList);
            this.groupControlRoles.Location = new System.Drawing.Point(12, 240);
            this.groupControlRoles.Name = "groupControlRoles";
            this.groupControlRoles.Size = new System.Drawing.Size(360, 160);
            this.groupControlRoles.TabIndex = 1;
            this.groupControlRoles.Text = "角色";
            // 
            // grdRoleList
            // 
            this.grdRoleList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdRoleList.Location = new System.Drawing.Point(2, 21);
            this.grdRoleList.MainView = this.grvRoleList;
            this.grdRoleList.Name = "grdRoleList";
            this.grdRoleList.Size = new System.Drawing.Size(356, 137);
            this.grdRoleList.TabIndex = 0;
            this.grdRoleList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvRoleList});
            // 
            // grvRoleList
            // 
            this.grvRoleList.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.grvRoleList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSelected,
            this.colId,
            this.colRoleName});
            this.grvRoleList.GridControl = this.grdRoleList;
            this.grvRoleList.Name = "grvRoleList";
            this.grvRoleList.OptionsBehavior.Editable = false;
            this.grvRoleList.OptionsView.ShowGroupPanel = false;
            this.grvRoleList.OptionsView.ShowIndicator = false;
            // 
            // colSelected
            // 
            this.colSelected.Caption = "所属";
            this.colSelected.ColumnEdit = this.chkSelected;
            this.colSelected.FieldName = "Selected";
            this.colSelected.Name = "colSelected";
            this.colSelected.OptionsColumn.FixedWidth = true;
            this.colSelected.VisibleIndex = 0;
            this.colSelected.Width = 45;
            // 
            // colId
            // 
            this.colId.Caption = "编号";
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            this.colId.OptionsColumn.FixedWidth = true;
            this.colId.VisibleIndex = 1;
            this.colId.Width = 45;
            // 
            // colRoleName
            // 
            this.colRoleName.Caption = "角色名";
            this.colRoleName.FieldName = "RoleName";
            this.colRoleName.Name = "colRoleName";
            this.colRoleName.VisibleIndex = 2;
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(297, 410);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 2;
            this.buttonOK.Text = "确定";
            // 
            // frmUserInfo
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonOK;
            this.ClientSize = new System.Drawing.Size(384, 445);
            this.Controls.Add(this.groupControlUser);
            this.Controls.Add(this.groupControlRoles);
            this.Controls.Add(this.buttonOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmUserInfo";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = Properties.Resources.UserInfo;
            ((System.ComponentModel.ISupportInitialize)(this.textBoxUserName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxFullName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxQuota.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxActiveTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxExpireTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxLogOnTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxPrivateFolder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlUser)).EndInit();
            this.groupControlUser.ResumeLayout(false);
            this.groupControlUser.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdRoleList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvRoleList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSelected)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlRoles)).EndInit();
            this.groupControlRoles.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControlUser;
        private DevExpress.XtraEditors.LabelControl labelUserName;
        private DevExpress.XtraEditors.TextEdit textBoxUserName;
        private DevExpress.XtraEditors.LabelControl labelFullName;
        private DevExpress.XtraEditors.TextEdit textBoxFullName;
        private DevExpress.XtraEditors.LabelControl labelQuota;
        private DevExpress.XtraEditors.TextEdit textBoxQuota;
        private DevExpress.XtraEditors.LabelControl labelActiveTime;
        private DevExpress.XtraEditors.TextEdit textBoxActiveTime;
        private DevExpress.XtraEditors.LabelControl labelExpireTime;
        private DevExpress.XtraEditors.TextEdit textBoxExpireTime;
        private DevExpress.XtraEditors.LabelControl labelLogOnTime;
        private DevExpress.XtraEditors.TextEdit textBoxLogOnTime;
        private DevExpress.XtraEditors.LabelControl labelPrivateFolder;
        private DevExpress.XtraEditors.TextEdit textBoxPrivateFolder;
        private DevExpress.XtraEditors.GroupControl groupControlRoles;
        private DevExpress.XtraGrid.GridControl grdRoleList;
        private DevExpress.XtraGrid.Views.Grid.GridView grvRoleList;
        private DevExpress.XtraGrid.Columns.GridColumn colSelected;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkSelected;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colRoleName;
        private DevExpress.XtraEditors.SimpleButton buttonOK;
    }
}
