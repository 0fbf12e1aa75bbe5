/*
 * Edits one or more user accounts on a user control that works with a presenter. ObjectBuilder
 * injects the presenter through the Presenter setter, and the setter links the presenter back to
 * this view. On Load, the presenter's OnViewReady runs first; then Init binds the three command
 * buttons, sets defaults and attaches the change handlers. Display fills the controls from a list
 * of users: the first user decides the life type, quota, role selection and hour locks. The
 * IUserView getters read the edited values back for the presenter. Every edit handler reports
 * ModifiedStateChanged(true), while Display and Clear reset the state to false.
 */
using TeldaFen.Interface;
using Microsoft.Practices.ObjectBuilder;
using Microsoft.Practices.CompositeUI.SmartParts;
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using TeldaFen.Client.AccountManageStation.Properties;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;

namespace TeldaFen.Client.AccountManageStation
{
    [SmartPart]
    public partial class UserView : DevExpress.XtraEditors.XtraUserControl, IUserView
    {
        /// <summary>
        /// Display writes this placeholder into the password box, and the Password getter compares
        /// against it to tell whether a new password was typed.
        /// </summary>
        private const String MOCK_PASSWORD = "***MOCKPWD***";
        /// <summary>
        /// Backing list for RoleListDataSource; AddNormalColumns binds it, and Display,
        /// AddOrUpdateRole and DeleteRole change it only through the binding source.
        /// </summary>
        private List<BindRoleListItem> roleList = new List<BindRoleListItem>(); 
        private UserViewPresenter _presenter;

        /// <summary>
        /// Per-day logon restrictions; Display rebuilds it from the first user and the hour lock
        /// dialog receives it.
        /// </summary>
        private WeekHourLock _weekHourLock = new WeekHourLock();

        public UserView()
        {
            InitializeComponent();
            // Init and the event wiring are deferred to Load because they use _presenter, which is
            // injected after the constructor has run.
            this.Load += new EventHandler(UserView_Load);
            AddNormalColumns();
        }

        void UserView_Load(object sender, EventArgs e)
        {
            // The presenter is told the view is ready before the commands and handlers are
            // attached in Init.
            _presenter.OnViewReady();
            Init();
        }

        private void AddNormalColumns()
        {
            // The grid shows roleList through the binding source, so rows come from
            // BindRoleListItem properties matched by FieldName.
            RoleListDataSource.DataSource = roleList;
            grvRoleList.OptionsView.ShowIndicator = false;
            grvRoleList.Columns.Clear();

            GridColumn colSelected = CreateColumn("Selected", Resources.Select, 45);
            colSelected.OptionsColumn.FixedWidth = true;
            // The Selected column is the only editable one; its check editor raises CheckedChanged
            // so that ticking a role marks the view modified.
            RepositoryItemCheckEdit chkEdit = new RepositoryItemCheckEdit();
            colSelected.ColumnEdit = chkEdit;
            chkEdit.CheckedChanged += new EventHandler(chkEdit_CheckedChanged);
            colSelected.OptionsColumn.ReadOnly = false;
            grvRoleList.Columns.Add(colSelected);

            GridColumn colId = CreateColumn("Id", Resources.Id, 45);
            colId.OptionsColumn.AllowEdit = false;
            colId.OptionsColumn.AllowFocus = false;
            colId.OptionsColumn.FixedWidth = true;
            grvRoleList.Columns.Add(colId);

            GridColumn colRoleName = CreateColumn("RoleName", Resources.RoleName, 43);
            colRoleName.OptionsColumn.AllowEdit = false;
            colRoleName.OptionsColumn.AllowFocus = false;
            grvRoleList.Columns.Add(colRoleName);

            // Visible indexes are set in insertion order (Selected 0, Id 1, RoleName 2) so that
            // every added column is shown in that order.
            int visibleIndex = 0;
            foreach (GridColumn col in grvRoleList.Columns)
            {
                col.VisibleIndex = visibleIndex;
                ++visibleIndex;
            }
        }

        void chkEdit_CheckedChanged(object sender, EventArgs e)
        {
            _presenter.ModifiedStateChanged(true);
        }

        /// <summary>
        /// Builds a read-only, unfilterable column; callers loosen or tighten the options
        /// afterwards, as the Selected column does by clearing ReadOnly.
        /// </summary>
        private GridColumn CreateColumn(String FieldName, String Capation, int Width)
        {
            GridColumn gridColumn = new GridColumn();
            gridColumn.FieldName = FieldName;
            gridColumn.Caption = Capation;
            gridColumn.Width = Width;
            gridColumn.OptionsColumn.ReadOnly = true;
            gridColumn.OptionsFilter.AllowFilter = false;
            return gridColumn;
        }

        /// <summary>
        /// The CreateNew attribute makes ObjectBuilder build a new presenter for this view; the
        /// setter then assigns View so the presenter can call back.
        /// </summary>
        [CreateNew]
        public UserViewPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }

        private void Init()
        {
            // Each invoker ties a button's Click to the named command on the presenter's work
            // item, so the command status also controls the button.
            _presenter.WorkItem.Commands["创建用户"].AddInvoker(
                buttonAddUser, "Click");
            _presenter.WorkItem.Commands["保存用户"].AddInvoker(
                buttonSave, "Click");

            _presenter.WorkItem.Commands["批量保存"].AddInvoker(
    btnSaveMulti, "Click");
            _presenter.ModifiedStateChanged(false);
            // Both save commands start disabled; the presenter's modified state is expected to
            // enable them after edits.
            _presenter.WorkItem.Commands["保存用户"].Status = Microsoft.Practices.CompositeUI.Commands.CommandStatus.Disabled;
            _presenter.WorkItem.Commands["批量保存"].Status = Microsoft.Practices.CompositeUI.Commands.CommandStatus.Disabled;

            btnSetHourLock.Enabled = _presenter.UserHourLockEnbaled;

            // Index 1 selects GB from the designer's MB, GB, TB item list.
            comboBoxDiskUnit.SelectedIndex = 1;

            groupControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            // Handlers are attached only here, after the defaults above are set, so Init's own
            // control changes do not report a modification.
            InitEvent();

        }

        private void InitEvent() {
            textBoxUserName.TextChanged += new EventHandler(textBoxUserNameFullNamePwd_TextChanged);
            textBoxFullName.TextChanged += new EventHandler(textBoxUserNameFullNamePwd_TextChanged);
            textBoxPwd.TextChanged += new EventHandler(textBoxUserNameFullNamePwd_TextChanged);
            radLongTerm.CheckedChanged += new EventHandler(radLongTerm_CheckedChanged);
            radTemp.CheckedChanged += new EventHandler(radTemp_CheckedChanged);
            radDisabled.CheckedChanged += new EventHandler(radDisabled_CheckedChanged);
            dtTempStart.EditValueChanged += new EventHandler(dtTempStart_EditValueChanged);
            dtTempEnd.EditValueChanged += new EventHandler(dtTempEnd_EditValueChanged);
            numericUpDownMaxDiskSpace.KeyPress += new KeyPressEventHandler(numericUpDownMaxDiskSpace_KeyPress);
            numericUpDownMaxDiskSpace.TextChanged += new EventHandler(numericUpDownMaxDiskSpace_TextChanged);
            comboBoxDiskUnit.SelectedIndexChanged += new EventHandler(comboBoxDiskUnit_SelectedIndexChanged);
            checkBoxEnableQuota.CheckedChanged += new EventHandler(checkBoxEnableQuota_CheckedChanged);
        }

        private void dtTempEnd_EditValueChanged(object sender, EventArgs e) {
            _presenter.ModifiedStateChanged(true);
        }

        private void dtTempStart_EditValueChanged(object sender, EventArgs e) {
            _presenter.ModifiedStateChanged(true);
        }

        private void listViewRole_DrawSubItem(object sender, DrawListViewSubItemEventArgs e)
        {
        }

        private void listViewRole_DrawColumnHeader(object sender, DrawListViewColumnHeaderEventArgs e)
        {
            e.Graphics.FillRectangle(System.Drawing.Brushes.GreenYellow, e.Bounds);
            e.DrawText();
        }

        private void numericUpDownMaxDiskSpace_TextChanged(object sender, EventArgs e)
        {
            _presenter.ModifiedStateChanged(true);
        }

        /// <summary>
        /// Digits and backspace (character code 8) are accepted; marking every other key Handled
        /// drops it so the Quota getter can parse the text. Char.IsNumber also accepts non-ASCII
        /// numeric characters.
        /// </summary>
        void numericUpDownMaxDiskSpace_KeyPress(object sender, KeyPressEventArgs e)
        {
            if((!Char.IsNumber(e.KeyChar) && e.KeyChar != 8)){
                e.Handled = true;
            }
        }

        void comboBoxDiskUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            _presenter.ModifiedStateChanged(true);
        }

        void numericUpDownMaxDiskSpace_ValueChanged(object sender, EventArgs e)
        {
            _presenter.ModifiedStateChanged(true);
        }

        /// <summary>
        /// The quota editors are enabled only while the quota box is checked; the Quota getter
        /// ignores them when it is unchecked.
        /// </summary>
        void checkBoxEnableQuota_CheckedChanged(object sender, EventArgs e)
        {
            numericUpDownMaxDiskSpace.Enabled = checkBoxEnableQuota.Checked;
            comboBoxDiskUnit.Enabled = checkBoxEnableQuota.Checked;
            comboBoxDiskUnit.Enabled = checkBoxEnableQuota.Checked;
            _presenter.ModifiedStateChanged(true);
        }

        void dtTempEnd_ValueChanged(object sender, EventArgs e)
        {
            _presenter.ModifiedStateChanged(true);
        }

        void dtTempStart_ValueChanged(object sender, EventArgs e)
        {
            _presenter.ModifiedStateChanged(true);
        }

        /// <summary>
        /// Each of the three radio handlers tests radTemp rather than its own sender, so the date
        /// editors stay enabled only in temporary mode whichever button raised the event.
        /// </summary>
        void radLongTerm_CheckedChanged(object sender, EventArgs e)
        {
            if (radTemp.Checked)
            {
                dtTempStart.Enabled = true;
                dtTempEnd.Enabled = true;
            }
            else
            {
                dtTempStart.Enabled = false;
                dtTempEnd.Enabled = false;
            }
            _presenter.ModifiedStateChanged(true);
        }

        void radDisabled_CheckedChanged(object sender, EventArgs e)
        {
            if (radTemp.Checked) {
                dtTempStart.Enabled = true;
                dtTempEnd.Enabled = true;
            } else {
                dtTempStart.Enabled = false;
                dtTempEnd.Enabled = false;
            }
            _presenter.ModifiedStateChanged(true);
        }

        void radTemp_CheckedChanged(object sender, EventArgs e)
        {
            if (radTemp.Checked)
            {
                dtTempStart.Enabled = true;
                dtTempEnd.Enabled = true;
            }
            else
            {
                dtTempStart.Enabled = false;
                dtTempEnd.Enabled = false;
            }
            _presenter.ModifiedStateChanged(true);
        }

        void textBoxUserNameFullNamePwd_TextChanged(object sender, EventArgs e)
        {
             _presenter.ModifiedStateChanged(true);
        }

        void listViewRole_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            _presenter.ModifiedStateChanged(true);
        }

        #region IUserView Members

        /// <summary>
        /// Returns the start date only for a temporary account with a date entered; otherwise it
        /// returns the provider's MinDateTime, the value Display maps back to an empty editor.
        /// </summary>
        DateTime IUserView.ActiveTime
        {
            get {
                if (radTemp.Checked && dtTempStart.EditValue != null) {
                    return dtTempStart.DateTime;
                }
                return _presenter.DataProvider.MinDateTime;
            }
        }

        /// <summary>
        /// Same rule as ActiveTime, with MaxDateTime standing for no end date.
        /// </summary>
        DateTime IUserView.ExpireTime
        {
            get {
                if (radTemp.Checked && dtTempEnd.EditValue != null) {
                    return dtTempEnd.DateTime;
                }
                return _presenter.DataProvider.MaxDateTime;
            }
        }

        /// <summary>
        /// Parses the comma-joined ids that Display wrote, for example "3,7" to [3, 7]; empty
        /// pieces are skipped, so empty text gives an empty list. Any non-integer piece makes
        /// int.Parse throw.
        /// </summary>
        List<int> IUserView.UserIds
        {
            get
            {
                List<int> userIds = new List<int>();
                foreach (string userId in textBoxId.Text.Split((",").ToCharArray()))
                {
                    if (!String.IsNullOrEmpty(userId))
                    {
                        userIds.Add(int.Parse(userId));
                    }
                }
                return userIds;
            }
        }

        string IUserView.UserName
        {
            get{
                return textBoxUserName.Text;
            }
        }

        string IUserView.FullName
        {
            get {
                return textBoxFullName.Text;
            }
        }

        string IUserView.Password
        {
            get
            {
                // Returns null while the box still holds the placeholder, that is, when no new
                // password has been typed.
                if (textBoxPwd.Text != MOCK_PASSWORD)
                {
                    return textBoxPwd.Text;
                }
                return null;
            }
        }

        /// <summary>
        /// Collects the Id of every bound row whose Selected flag is set; every list item must be a
        /// BindRoleListItem for the cast to succeed.
        /// </summary>
        IList<int> IUserView.RoleIdList
        {
            get {
                List<int> roleIdList = new List<int>();
                for (int i = 0; i <= RoleListDataSource.List.Count - 1; i++) {

                    BindRoleListItem roleItem = (RoleListDataSource.List[i] as BindRoleListItem);
                    if(roleItem.Selected){
                        roleIdList.Add(roleItem.Id);
                    }
                }
                return roleIdList;
            }
        }

        /// <summary>
        /// Empties the fields, resets the quota to 0 GB and removes all role rows, then reports the
        /// view as unmodified.
        /// </summary>
        void IUserView.Clear()
        {
            textBoxId.Text = String.Empty;
            textBoxUserName.Text = String.Empty;
            textBoxFullName.Text = String.Empty;
            textBoxPwd.Text = String.Empty;
            numericUpDownMaxDiskSpace.Text = "0";
            comboBoxDiskUnit.SelectedIndex = 1;
            comboBoxDiskUnit.SelectedIndex = 1;
            RoleListDataSource.Clear();
            _presenter.ModifiedStateChanged(false);
        }

        /// <summary>
        /// Requires at least one user, because users[0] is read below. Ids, names and full names
        /// are joined with commas and the trailing comma is trimmed, so ids 3 and 7 give "3,7".
        /// Names become read-only when several users are shown.
        /// </summary>
        void IUserView.Display(IList<IVSNetUser> users, IEnumerable<IVSNetRole> roles)
        {
            textBoxId.Text = "";
            foreach (IVSNetUser user in users) {
                textBoxId.Text += user.Id.ToString() + ",";
            }
            textBoxId.Text = textBoxId.Text.TrimEnd(",".ToCharArray());

            textBoxUserName.Text = "";
            foreach (IVSNetUser user in users) {
                textBoxUserName.Text += user.UserName.ToString() + ",";
            }
            textBoxUserName.Text = textBoxUserName.Text.TrimEnd(",".ToCharArray());
            textBoxUserName.Properties.ReadOnly = users.Count > 1;

            textBoxFullName.Text = "";
            foreach (IVSNetUser user in users) {
                textBoxFullName.Text += user.FullName.ToString() + ",";
            }
            textBoxFullName.Text = textBoxFullName.Text.TrimEnd(",".ToCharArray());
            textBoxFullName.Properties.ReadOnly = users.Count > 1;

            textBoxPwd.Text = MOCK_PASSWORD;
            // The final read-only state of the user name depends on whether the first user's Id is
            // nonzero, and this assignment replaces the multi-user setting made above.
            textBoxUserName.Properties.ReadOnly = (users[0].Id != 0);
            // Disabled takes precedence; an account whose start and end equal the provider's Min
            // and Max bounds is permanent; anything else is temporary.
            if (users[0].Disabled) {
                radDisabled.Checked = true;
            } else if (users[0].ActiveTime.Equals(_presenter.DataProvider.MinDateTime) && users[0].ExpireTime.Equals(_presenter.DataProvider.MaxDateTime)) {
                radLongTerm.Checked = true;
            } else {
                radTemp.Checked = true;
            }
            // Sentinel bounds appear as empty date editors, which the ActiveTime and ExpireTime
            // getters turn back into the same sentinels.
            if (!users[0].ActiveTime.Equals(_presenter.DataProvider.MinDateTime)) {
                dtTempStart.EditValue = users[0].ActiveTime;
            } else {
                dtTempStart.EditValue = null;
            }
            if (!users[0].ExpireTime.Equals(_presenter.DataProvider.MaxDateTime)) {
                dtTempEnd.EditValue = users[0].ExpireTime;
            } else {
                dtTempEnd.EditValue = null;
            }

            RoleListDataSource.Clear();

            checkBoxEnableQuota.Checked = users[0].DiskQuota > 0;
            // Picks the largest unit that keeps the value under 1024. For example, 5,368,709,120
            // bytes becomes 5120 MB, which is at least 1024, so it becomes 5 GB (index 1). Integer
            // division truncates, so 1500 MB is shown as 1 GB.
            if (users[0].DiskQuota > 0) {
                long lValue = users[0].DiskQuota / 1024 / 1024;
                if (lValue < 1024) {
                    comboBoxDiskUnit.SelectedIndex = 0;
                } else {
                    lValue = lValue / 1024;
                    if (lValue < 1024) {
                        comboBoxDiskUnit.SelectedIndex = 1;
                    } else {
                        lValue = lValue / 1024;
                        comboBoxDiskUnit.SelectedIndex = 2;
                    }
                }
                numericUpDownMaxDiskSpace.Text = lValue.ToString();
            }
            else {
                numericUpDownMaxDiskSpace.Text = "0";
            }
            // Every role is listed, and it is ticked when its Id appears in the first user's
            // RoleIdList.
            foreach (IVSNetRole role in roles)
            {
                BindRoleListItem roleItem = new BindRoleListItem(role);
                foreach (int roleId in users[0].RoleIdList)
                {
                    if (role.Id == roleId)
                    {
                        roleItem.Selected = true ;
                    }
                }
                RoleListDataSource.Add(roleItem);
            }

            // A fresh table is filled from the first user's restrictions, keyed by day of week; a
            // later entry for the same day replaces an earlier one.
            _weekHourLock = new WeekHourLock();
            foreach (DayHourLayout dayHourLayout in users[0].TimeRestricts) {
                _weekHourLock[dayHourLayout.DayOfWeek] = dayHourLayout;
            }

            // All the control changes above fired the change handlers, so the state is reset to
            // unmodified afterwards.
            _presenter.ModifiedStateChanged(false);
        }

        void IUserView.AddOrUpdateRole(IVSNetRole role)
        {
            // Roles are added or updated only while a user is displayed, judged by whether the id
            // box has text.
            if (textBoxId.Text.Length > 0)
            {

                for (int i = 0; i < RoleListDataSource.List.Count; i++)
                {
                    BindRoleListItem roleItem = RoleListDataSource.List[i] as BindRoleListItem;
                    if (roleItem.Id == role.Id)
                    {
                        roleItem.RoleName = role.RoleName;
                        // Calling EndEdit on the CurrencyManager to  
                        // push any changes into the underlying DataSource. 
                        BindingContext[RoleListDataSource].EndCurrentEdit();
                        // Clearing the focused row makes the grid drop its current row focus after
                        // the renamed item is committed.
                        this.grvRoleList.FocusedRowHandle = -1;
                        return;
                    }
                }

                // A role with no matching row is appended unselected.
                RoleListDataSource.Add(new BindRoleListItem(role));
                RoleListDataSource.EndEdit();
            }
        }

        void IUserView.DeleteRole(int roleId)
        {
            // Searches from the end and removes only the first match found, then stops.
            for (int i = RoleListDataSource.List.Count - 1; i >= 0; i--)
            {
                BindRoleListItem roleItem = RoleListDataSource[i] as BindRoleListItem;
                if (roleItem.Id == roleId)
                {
                    RoleListDataSource.RemoveAt(i);
                    return;
                }
            }
        }

        UserLifeType IUserView.LifeType
        {
            get {
                // radTemp is tested before radDisabled; with neither checked, the account is
                // permanent.
                if (radTemp.Checked)
                {
                    return UserLifeType.Temporarily;
                }
                else if (radDisabled.Checked)
                {
                    return UserLifeType.Disabled;
                }
                else
                {
                    return UserLifeType.Permanent;
                }
            }
        }

        /// <summary>
        /// Converts the entered number to bytes: it starts in MB and multiplies by 1024 once per
        /// unit step. For example, "5" with GB (index 1) gives 5×1024×1024×1024 = 5,368,709,120.
        /// With the box unchecked the result is 0. Convert.ToInt64 throws if the text is not a
        /// number.
        /// </summary>
        long IUserView.Quota
        {
            get
            {
                long lRet = 0;
                if (checkBoxEnableQuota.Checked)
                {
                    lRet = Convert.ToInt64(numericUpDownMaxDiskSpace.Text) * 1024 * 1024;
                    for (int i = 0; i < comboBoxDiskUnit.SelectedIndex; i++)
                    {
                        lRet *= 1024;
                    }
                }

                return lRet;
            }
        }

        WeekHourLock IUserView.HourLocks
        {
            get { return _weekHourLock; }
        }

        #endregion

        /// <summary>
        /// The dialog receives the current lock table, and the view is marked modified only when
        /// the dialog returns OK.
        /// </summary>
        private void btnSetHourLock_Click(object sender, EventArgs e) {
            HourLockSettingForm frmSetting = new HourLockSettingForm(_weekHourLock);
            if (frmSetting.ShowDialog(this) == DialogResult.OK) {
                _presenter.ModifiedStateChanged(true);
            }
        }
    }

}
