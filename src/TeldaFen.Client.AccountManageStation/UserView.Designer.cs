namespace TeldaFen.Client.AccountManageStation
{
    partial class UserView
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_presenter != null)
                {
                    _presenter.Dispose();
                }
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new DevExpress.XtraEditors.PanelControl();
            this.btnSaveMulti = new DevExpress.XtraEditors.SimpleButton();
            this.buttonSave = new DevExpress.XtraEditors.SimpleButton();
            this.buttonAddUser = new DevExpress.XtraEditors.SimpleButton();
            this.grdRoleList = new DevExpress.XtraGrid.GridControl();
            this.RoleListDataSource = new System.Windows.Forms.BindingSource(this.components);
            this.grvRoleList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panel3 = new DevExpress.XtraEditors.PanelControl();
            this.checkBoxEnableQuota = new DevExpress.XtraEditors.CheckEdit();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.btnSetHourLock = new DevExpress.XtraEditors.SimpleButton();
            this.dtTempEnd = new DevExpress.XtraEditors.DateEdit();
            this.dtTempStart = new DevExpress.XtraEditors.DateEdit();
            this.label6 = new DevExpress.XtraEditors.LabelControl();
            this.radLongTerm = new System.Windows.Forms.RadioButton();
            this.label5 = new DevExpress.XtraEditors.LabelControl();
            this.radTemp = new System.Windows.Forms.RadioButton();
            this.radDisabled = new System.Windows.Forms.RadioButton();
            this.comboBoxDiskUnit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.numericUpDownMaxDiskSpace = new DevExpress.XtraEditors.TextEdit();
            this.textBoxId = new DevExpress.XtraEditors.TextEdit();
            this.label4 = new DevExpress.XtraEditors.LabelControl();
            this.textBoxFullName = new DevExpress.XtraEditors.TextEdit();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.textBoxUserName = new DevExpress.XtraEditors.TextEdit();
            this.textBoxPwd = new DevExpress.XtraEditors.TextEdit();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.label3 = new DevExpress.XtraEditors.LabelControl();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdRoleList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RoleListDataSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvRoleList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel3)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxEnableQuota.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtTempEnd.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTempEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTempStart.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTempStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxDiskUnit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMaxDiskSpace.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxFullName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxUserName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxPwd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panel1.Controls.Add(this.btnSaveMulti);
            this.panel1.Controls.Add(this.buttonSave);
            this.panel1.Controls.Add(this.buttonAddUser);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(319, 46);
            this.panel1.TabIndex = 11;
            // 
            // btnSaveMulti
            // 
            this.btnSaveMulti.Location = new System.Drawing.Point(140, 13);
            this.btnSaveMulti.Name = "btnSaveMulti";
            this.btnSaveMulti.Size = new System.Drawing.Size(62, 23);
            this.btnSaveMulti.TabIndex = 4;
            this.btnSaveMulti.Text = global::TeldaFen.Client.AccountManageStation.Properties.Resources.BatchSave;
            // 
            // buttonSave
            // 
            this.buttonSave.Location = new System.Drawing.Point(76, 13);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(62, 23);
            this.buttonSave.TabIndex = 3;
            this.buttonSave.Text = global::TeldaFen.Client.AccountManageStation.Properties.Resources.Save;
            // 
            // buttonAddUser
            // 
            this.buttonAddUser.Location = new System.Drawing.Point(12, 13);
            this.buttonAddUser.Name = "buttonAddUser";
            this.buttonAddUser.Size = new System.Drawing.Size(62, 23);
            this.buttonAddUser.TabIndex = 2;
            this.buttonAddUser.Text = global::TeldaFen.Client.AccountManageStation.Properties.Resources.NewUser;
            // 
            // grdRoleList
            // 
            this.grdRoleList.DataSource = this.RoleListDataSource;
            this.grdRoleList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdRoleList.Location = new System.Drawing.Point(2, 21);
            this.grdRoleList.MainView = this.grvRoleList;
            this.grdRoleList.Name = "grdRoleList";
            this.grdRoleList.Size = new System.Drawing.Size(315, 200);
            this.grdRoleList.TabIndex = 21;
            this.grdRoleList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvRoleList});
            // 
            // grvRoleList
            // 
            this.grvRoleList.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.grvRoleList.GridControl = this.grdRoleList;
            this.grvRoleList.Name = "grvRoleList";
            this.grvRoleList.OptionsView.ShowGroupPanel = false;
            // 
            // panel3
            // 
            this.panel3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panel3.Controls.Add(this.checkBoxEnableQuota);
            this.panel3.Controls.Add(this.groupControl1);
            this.panel3.Controls.Add(this.comboBoxDiskUnit);
            this.panel3.Controls.Add(this.numericUpDownMaxDiskSpace);
            this.panel3.Controls.Add(this.textBoxId);
            this.panel3.Controls.Add(this.label4);
            this.panel3.Controls.Add(this.textBoxFullName);
            this.panel3.Controls.Add(this.label1);
            this.panel3.Controls.Add(this.textBoxUserName);
            this.panel3.Controls.Add(this.textBoxPwd);
            this.panel3.Controls.Add(this.label2);
            this.panel3.Controls.Add(this.label3);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 46);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(319, 333);
            this.panel3.TabIndex = 20;
            // 
            // checkBoxEnableQuota
            // 
            this.checkBoxEnableQuota.Location = new System.Drawing.Point(6, 105);
            this.checkBoxEnableQuota.Name = "checkBoxEnableQuota";
            this.checkBoxEnableQuota.Properties.Caption = global::TeldaFen.Client.AccountManageStation.Properties.Resources.LimitDiskSpace;
            this.checkBoxEnableQuota.Size = new System.Drawing.Size(96, 19);
            this.checkBoxEnableQuota.TabIndex = 18;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.btnSetHourLock);
            this.groupControl1.Controls.Add(this.dtTempEnd);
            this.groupControl1.Controls.Add(this.dtTempStart);
            this.groupControl1.Controls.Add(this.label6);
            this.groupControl1.Controls.Add(this.radLongTerm);
            this.groupControl1.Controls.Add(this.label5);
            this.groupControl1.Controls.Add(this.radTemp);
            this.groupControl1.Controls.Add(this.radDisabled);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupControl1.Location = new System.Drawing.Point(0, 138);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(319, 195);
            this.groupControl1.TabIndex = 17;
            this.groupControl1.Tag = "";
            this.groupControl1.Text = global::TeldaFen.Client.AccountManageStation.Properties.Resources.AccountActiveTime;
            // 
            // btnSetHourLock
            // 
            this.btnSetHourLock.Location = new System.Drawing.Point(18, 156);
            this.btnSetHourLock.Name = "btnSetHourLock";
            this.btnSetHourLock.Size = new System.Drawing.Size(75, 23);
            this.btnSetHourLock.TabIndex = 20;
            this.btnSetHourLock.Text = global::TeldaFen.Client.AccountManageStation.Properties.Resources.LogonTime;
            this.btnSetHourLock.Click += new System.EventHandler(this.btnSetHourLock_Click);
            // 
            // dtTempEnd
            // 
            this.dtTempEnd.EditValue = null;
            this.dtTempEnd.Location = new System.Drawing.Point(76, 117);
            this.dtTempEnd.Name = "dtTempEnd";
            this.dtTempEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtTempEnd.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtTempEnd.Size = new System.Drawing.Size(128, 21);
            this.dtTempEnd.TabIndex = 19;
            // 
            // dtTempStart
            // 
            this.dtTempStart.EditValue = null;
            this.dtTempStart.Location = new System.Drawing.Point(76, 92);
            this.dtTempStart.Name = "dtTempStart";
            this.dtTempStart.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dtTempStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtTempStart.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtTempStart.Size = new System.Drawing.Size(128, 21);
            this.dtTempStart.TabIndex = 18;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(53, 95);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(12, 14);
            this.label6.TabIndex = 6;
            this.label6.Text = global::TeldaFen.Client.AccountManageStation.Properties.Resources.From;
            // 
            // radLongTerm
            // 
            this.radLongTerm.AutoSize = true;
            this.radLongTerm.Checked = true;
            this.radLongTerm.ForeColor = System.Drawing.Color.White;
            this.radLongTerm.Location = new System.Drawing.Point(14, 25);
            this.radLongTerm.Name = "radLongTerm";
            this.radLongTerm.Size = new System.Drawing.Size(73, 18);
            this.radLongTerm.TabIndex = 0;
            this.radLongTerm.TabStop = true;
            this.radLongTerm.Text = global::TeldaFen.Client.AccountManageStation.Properties.Resources.Permanent;
            this.radLongTerm.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(53, 120);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(12, 14);
            this.label5.TabIndex = 5;
            this.label5.Text = global::TeldaFen.Client.AccountManageStation.Properties.Resources.To;
            // 
            // radTemp
            // 
            this.radTemp.AutoSize = true;
            this.radTemp.ForeColor = System.Drawing.Color.White;
            this.radTemp.Location = new System.Drawing.Point(14, 68);
            this.radTemp.Name = "radTemp";
            this.radTemp.Size = new System.Drawing.Size(73, 18);
            this.radTemp.TabIndex = 1;
            this.radTemp.Text = global::TeldaFen.Client.AccountManageStation.Properties.Resources.TempAccount;
            this.radTemp.UseVisualStyleBackColor = true;
            // 
            // radDisabled
            // 
            this.radDisabled.AutoSize = true;
            this.radDisabled.ForeColor = System.Drawing.Color.White;
            this.radDisabled.Location = new System.Drawing.Point(14, 46);
            this.radDisabled.Name = "radDisabled";
            this.radDisabled.Size = new System.Drawing.Size(73, 18);
            this.radDisabled.TabIndex = 4;
            this.radDisabled.Text = global::TeldaFen.Client.AccountManageStation.Properties.Resources.DisabledAccount;
            this.radDisabled.UseVisualStyleBackColor = true;
            // 
            // comboBoxDiskUnit
            // 
            this.comboBoxDiskUnit.Enabled = false;
            this.comboBoxDiskUnit.Location = new System.Drawing.Point(221, 102);
            this.comboBoxDiskUnit.Name = "comboBoxDiskUnit";
            this.comboBoxDiskUnit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxDiskUnit.Properties.Items.AddRange(new object[] {
            "MB",
            "GB",
            "TB"});
            this.comboBoxDiskUnit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comboBoxDiskUnit.Size = new System.Drawing.Size(55, 21);
            this.comboBoxDiskUnit.TabIndex = 16;
            // 
            // numericUpDownMaxDiskSpace
            // 
            this.numericUpDownMaxDiskSpace.Enabled = false;
            this.numericUpDownMaxDiskSpace.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.numericUpDownMaxDiskSpace.Location = new System.Drawing.Point(102, 102);
            this.numericUpDownMaxDiskSpace.Name = "numericUpDownMaxDiskSpace";
            this.numericUpDownMaxDiskSpace.Size = new System.Drawing.Size(113, 21);
            this.numericUpDownMaxDiskSpace.TabIndex = 14;
            this.numericUpDownMaxDiskSpace.Tag = "width";
            // 
            // textBoxId
            // 
            this.textBoxId.Location = new System.Drawing.Point(102, 4);
            this.textBoxId.Name = "textBoxId";
            this.textBoxId.Properties.ReadOnly = true;
            this.textBoxId.Size = new System.Drawing.Size(174, 21);
            this.textBoxId.TabIndex = 0;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(45, 82);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(24, 14);
            this.label4.TabIndex = 5;
            this.label4.Text = global::TeldaFen.Client.AccountManageStation.Properties.Resources.Password;
            // 
            // textBoxFullName
            // 
            this.textBoxFullName.Location = new System.Drawing.Point(102, 53);
            this.textBoxFullName.Name = "textBoxFullName";
            this.textBoxFullName.Size = new System.Drawing.Size(174, 21);
            this.textBoxFullName.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(45, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(48, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = global::TeldaFen.Client.AccountManageStation.Properties.Resources.UserId;
            // 
            // textBoxUserName
            // 
            this.textBoxUserName.Location = new System.Drawing.Point(102, 30);
            this.textBoxUserName.Name = "textBoxUserName";
            this.textBoxUserName.Properties.ReadOnly = true;
            this.textBoxUserName.Size = new System.Drawing.Size(174, 21);
            this.textBoxUserName.TabIndex = 1;
            // 
            // textBoxPwd
            // 
            this.textBoxPwd.Location = new System.Drawing.Point(102, 78);
            this.textBoxPwd.Name = "textBoxPwd";
            this.textBoxPwd.Properties.PasswordChar = '*';
            this.textBoxPwd.Size = new System.Drawing.Size(174, 21);
            this.textBoxPwd.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(45, 31);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(36, 14);
            this.label2.TabIndex = 1;
            this.label2.Text = global::TeldaFen.Client.AccountManageStation.Properties.Resources.UserName;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(45, 55);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(24, 14);
            this.label3.TabIndex = 2;
            this.label3.Text = global::TeldaFen.Client.AccountManageStation.Properties.Resources.FullName;
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.grdRoleList);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Location = new System.Drawing.Point(0, 379);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(319, 223);
            this.groupControl2.TabIndex = 22;
            this.groupControl2.Text = global::TeldaFen.Client.AccountManageStation.Properties.Resources.Roles;
            // 
            // UserView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel1);
            this.Name = "UserView";
            this.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Size = new System.Drawing.Size(319, 602);
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdRoleList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RoleListDataSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvRoleList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel3)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxEnableQuota.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtTempEnd.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTempEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTempStart.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTempStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxDiskUnit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMaxDiskSpace.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxFullName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxUserName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxPwd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panel1;
        private System.Windows.Forms.RadioButton radDisabled;
        private System.Windows.Forms.RadioButton radLongTerm;
        private System.Windows.Forms.RadioButton radTemp;
        private DevExpress.XtraEditors.TextEdit textBoxId;
        private DevExpress.XtraEditors.LabelControl label1;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private DevExpress.XtraEditors.LabelControl label2;
        private DevExpress.XtraEditors.LabelControl label3;
        private DevExpress.XtraEditors.TextEdit textBoxPwd;
        private DevExpress.XtraEditors.TextEdit textBoxUserName;
        private DevExpress.XtraEditors.TextEdit textBoxFullName;
        private DevExpress.XtraEditors.LabelControl label4;
        private DevExpress.XtraEditors.PanelControl panel3;
        private DevExpress.XtraEditors.TextEdit numericUpDownMaxDiskSpace;
        private DevExpress.XtraEditors.SimpleButton buttonSave;
        private DevExpress.XtraEditors.SimpleButton buttonAddUser;
        private DevExpress.XtraEditors.LabelControl label6;
        private DevExpress.XtraEditors.LabelControl label5;
        private DevExpress.XtraGrid.GridControl grdRoleList;
        private DevExpress.XtraGrid.Views.Grid.GridView grvRoleList;
        private System.Windows.Forms.BindingSource RoleListDataSource;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxDiskUnit;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.DateEdit dtTempStart;
        private DevExpress.XtraEditors.DateEdit dtTempEnd;
        private DevExpress.XtraEditors.CheckEdit checkBoxEnableQuota;
        private DevExpress.XtraEditors.SimpleButton btnSaveMulti;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.SimpleButton btnSetHourLock;
    }
}
