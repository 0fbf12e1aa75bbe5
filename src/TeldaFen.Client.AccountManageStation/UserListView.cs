/*
 * Shows the other users in a multi-select grid and lets the presenter drive it through the
 * IUserListView members. The constructor builds four read-only columns bound through a
 * BindingSource to the userList field. On Load, the presenter (injected beforehand through the
 * Presenter property) readies the view; then the buttons are tied to its named commands, and
 * selection changes report the selected row count. Display rebuilds the whole list, SaveOrUpdate
 * and DeleteUser change single rows by user Id, and SelectUserIdList reads the selected rows back
 * as users.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using TeldaFen.Interface;

using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;

using DevExpress.XtraEditors;

namespace TeldaFen.Client.AccountManageStation
{
    [SmartPart]
    public partial class UserListView : XtraUserControl, IUserListView
    {
        private UserListViewPresenter _presenter;

        /// <summary>
        /// Initializes a new instance of the <see cref="UserListView"/> class.
        /// </summary>
        public UserListView()
        {
            InitializeComponent();
            this.Load += new EventHandler(UserListView_Load);
            // userList is set by its field initializer, which runs before this body, so
            // AddNormalColumns can bind to it here.
            AddNormalColumns();
        }

        void UserListView_Load(object sender, EventArgs e)
        {
            // Runs on Load rather than in the constructor because _presenter is only assigned
            // through the Presenter setter after construction.
            _presenter.WorkItem.Services.Get<IUILayout>().InitUILayout(this);

            _presenter.OnViewReady();
            Init();
        }

        void AddNormalColumns()
        {
            iValneVikUserBindingSource.DataSource = userList;

            grvUserlist.OptionsView.ShowIndicator = false;
            grvUserlist.Columns.Clear();

            // Field names must match properties of BindUserListItem (Id, UserName, FullName,
            // IPAddress) or the cells stay empty.
            DevExpress.XtraGrid.Columns.GridColumn column0 = CreateColumn("Id", TeldaFen.Client.AccountManageStation.Properties.Resources.Id, 45);
            column0.OptionsColumn.FixedWidth = true;
            grvUserlist.Columns.Add(column0);
            grvUserlist.Columns.Add(CreateColumn("UserName", TeldaFen.Client.AccountManageStation.Properties.Resources.LogonName, 43));
            grvUserlist.Columns.Add(CreateColumn("FullName", TeldaFen.Client.AccountManageStation.Properties.Resources.FullName, 43));
            grvUserlist.Columns.Add(CreateColumn("IPAddress", TeldaFen.Client.AccountManageStation.Properties.Resources.LogonIP, 43));

            // Grid columns added in code are not shown until given a VisibleIndex, so they are
            // numbered 0 to 3 in the order added.
            int i = 0;
            foreach (DevExpress.XtraGrid.Columns.GridColumn column in grvUserlist.Columns)
            {
                column.VisibleIndex = i++;
            }
        }

        /// <summary>
        /// Every column is read-only, unfocusable and unfilterable, so the grid is only for viewing
        /// and row selection.
        /// </summary>
        DevExpress.XtraGrid.Columns.GridColumn CreateColumn(string FieldName, string Capation,int Width) {
            DevExpress.XtraGrid.Columns.GridColumn DateHead = new DevExpress.XtraGrid.Columns.GridColumn();
            DateHead.FieldName = FieldName;
            DateHead.Caption = Capation;
            DateHead.Width = Width;
            DateHead.OptionsColumn.ReadOnly = true;
            DateHead.OptionsColumn.AllowEdit = false;
            DateHead.OptionsColumn.AllowFocus = false;
            DateHead.OptionsFilter.AllowFilter = false;
            return DateHead;
        }

        void Init()
        {
            // The command names must match those registered in the WorkItem. Each button's Click
            // then fires its command.
            _presenter.WorkItem.Commands["查看用户"].AddInvoker(buttonViewUser, "Click");
            _presenter.WorkItem.Commands["删除用户"].AddInvoker(buttonDelUser, "Click");
            _presenter.WorkItem.Commands["刷新"].AddInvoker(btnRefresh, "Click");
            // Starts from zero selected rows, reported before the SelectionChanged handler is
            // attached.
            _presenter.SelectCountChanged(0);

            InitEvent();
        }

        void InitEvent()
        {
            grvUserlist.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(grvUserlist_SelectionChanged);
        }

        void grvUserlist_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            _presenter.SelectCountChanged(grvUserlist.SelectedRowsCount);
        }

        /// <summary>
        /// Column 0 is the item text (the Id). The three added sub-items give indices 1 to 3 for
        /// user name, full name and logon address, and Tag keeps the Id.
        /// </summary>
        private void ApplyUserItem(IVSNetUser user, ListViewItem item)
        {
            item.Text = user.Id.ToString();

            if (item.SubItems.Count < 3)
            {
                item.SubItems.Add("");
                item.SubItems.Add("");
                item.SubItems.Add("");
            }

            item.SubItems[1].Text = user.UserName;
            item.SubItems[2].Text = user.FullName;
            item.SubItems[3].Text = _presenter.GetUserLogonAddress(user.Id);
            item.Tag = user.Id;
        }

        #region IUserListView Members

        [CreateNew]
        public UserListViewPresenter Presenter
        {
            set
            {
                // The back-reference lets the presenter call the IUserListView members on this
                // control.
                _presenter = value;
                _presenter.View = this;
            }
        }

        #region 

        IList<IVSNetUser> IUserListView.SelectUserIdList
        {
            get 
            {
                List<IVSNetUser> users = new List<IVSNetUser>();
                // Row handles follow the grid's display order, so each is mapped to its
                // data-source index before reading the bound item. With no selection, the list
                // comes back empty.
                foreach (int rowHandle in grvUserlist.GetSelectedRows())
                {
                    BindUserListItem user = iValneVikUserBindingSource.List[grvUserlist.GetDataSourceRowIndex(rowHandle)] as BindUserListItem;
                    users.Add(user.User);
                }
                return users;
            }
        }
        #endregion 

        void IUserListView.Display(IEnumerable<IVSNetUser> users)
        {
            // A null users argument leaves the grid empty.
            userList.Clear();
            if (users != null)
            {
                foreach (IVSNetUser user in users)
                {
                    // The logged-on user is left out by matching on user name.
                    if (user.UserName == _presenter.LogOnService.Me.UserName) continue;
                    BindUserListItem BindUser = new BindUserListItem(user);
                    BindUser.IPAddress = _presenter.GetUserLogonAddress(user.Id);
                    userList.Add(BindUser);
                }
            }
            // userList is a plain List that raises no change events, so the binding source is told
            // to rebind the whole list.
            iValneVikUserBindingSource.ResetBindings(false);
        }

        void IUserListView.SaveOrUpdate(IVSNetUser user)
        {
            for (int i = 0; i < iValneVikUserBindingSource.List.Count; i++)
            {
                BindUserListItem item = iValneVikUserBindingSource.List[i] as BindUserListItem;
                if (item.Id == user.Id)
                {
                    item.User = user;
                    // Replacing the User on an existing item raises no list change, so a
                    // list-changed notice is raised for the row to push the new values to the
                    // grid; the focused row is then cleared.
                    this.iValneVikUserBindingSource.ResetItem(i);
                    grvUserlist.FocusedRowHandle = -1;
                    return;
                }
            }

            // No row with this Id exists, so the user is added as a new row through the binding
            // source, which also adds it to userList.
            iValneVikUserBindingSource.Add(new BindUserListItem(user));
            iValneVikUserBindingSource.EndEdit();
        }

        void IUserListView.DeleteUser(Int32 userId)
        {
            // Only the first match found from the end is removed. An Id that isn't present changes
            // nothing.
            for (int i = iValneVikUserBindingSource.List.Count - 1; i >= 0; i--)
            {
                BindUserListItem item = iValneVikUserBindingSource.List[i] as BindUserListItem;
                if (item.Id == userId)
                {
                    iValneVikUserBindingSource.RemoveAt(i);
                    return;
                }
            }
        }

        #endregion

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_presenter != null)
                {
                    // The view owns the presenter it was given, so disposing the control disposes
                    // it too.
                    _presenter.Dispose();
                }

                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #endregion

        /// <summary>
        /// Backing list for iValneVikUserBindingSource, holding one BindUserListItem per displayed
        /// user.
        /// </summary>
        List<BindUserListItem> userList = new List<BindUserListItem>();
    }
}
