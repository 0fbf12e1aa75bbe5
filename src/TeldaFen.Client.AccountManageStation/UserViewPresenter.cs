/*
 * Presenter that connects a user-editing view to the account service. It refreshes or clears the
 * view when it receives broker events about user selection, user deletion and role changes. It
 * also handles three commands: create, batch save and save. CreateUser is the shared step that
 * copies the view's fields into a user object, and both save paths then add or update through the
 * service and publish ValneVikUserSaveOrUpdated for each user. Services are looked up from the
 * WorkItem on every property access rather than held in fields.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Microsoft.Practices.CompositeUI.Commands;
using Microsoft.Practices.CompositeUI.EventBroker;
using TeldaFen.Client.AccountManageStation.Properties;
using TeldaFen.Client.Infrastructure.Interface;
using TeldaFen.Interface;
using TeldaFen.Interface.Services;

namespace TeldaFen.Client.AccountManageStation
{
    public class UserViewPresenter : Presenter<IUserView>
    {
        #region Commands

        #region OnSelectUser

        [EventSubscription("ValneVikUserSelected", ThreadOption.UserInterface)]
        public void OnValneVikUserSelected(object sender, EventArgs<IList<IVSNetUser>> eventArgs)
        {
            // The selected users are shown together with a role list fetched fresh from the
            // service, so roles changed since the last display are included.
            View.Display(eventArgs.Data, AccountManageService.GetRoles());
        }

        #endregion

        #region OnUserDelete

        [EventSubscription("ValneVikUserDeleted", ThreadOption.UserInterface)]
        public void OnValneVikUserDeleted(object sender, EventArgs<int> eventArgs)
        {
            // The view is cleared only when the deleted id is one of the users currently shown;
            // deleting any other user leaves the current edit untouched.
            if (View.UserIds.Contains(eventArgs.Data))
            {
                View.Clear();
            }
        }

        #endregion

        #region ModifiedChanged

        public void ModifiedStateChanged(bool modified)
        {
            // When no user is shown, nothing changes and the command statuses keep their previous
            // values.
            if (View.UserIds.Count > 0)
            {
                WorkItem.Commands["创建用户"].Status = CommandStatus.Enabled;
                WorkItem.Commands["保存用户"].Status = modified ? CommandStatus.Enabled : CommandStatus.Disabled;
                // Batch save needs both unsaved edits and a first id of 0, which is the
                // placeholder user put in place by AddUserCommand.
                WorkItem.Commands["批量保存"].Status = modified && View.UserIds[0]==0 ? CommandStatus.Enabled : CommandStatus.Disabled;
            }
        }

        #endregion

        #region EventPublish

        [EventPublication("ValneVikUserSaveOrUpdated", PublicationScope.WorkItem)]
        public event EventHandler<EventArgs<IVSNetUser>> ValneVikUserSaveOrUpdated;

        protected virtual void OnValneVikUserSaveOrUpdated(EventArgs<IVSNetUser> eventArgs)
        {
            // The null check covers the case where nothing has subscribed to the event.
            if (ValneVikUserSaveOrUpdated != null)
            {
                ValneVikUserSaveOrUpdated(this, eventArgs);
            }
        }

        #endregion

        #region AddUsers 新建用户

        [CommandHandler("创建用户")]
        public void AddUserCommand(object sender, EventArgs args)
        {
            List<IVSNetUser> valneVikUserList = new List<IVSNetUser>();
            // Id 0 marks the user as not yet stored, so SaveUserCommand will call AddUser for it
            // instead of UpdateUser.
            IVSNetUser valneVikUser = DataProvider.CreateUser(0, "NewUser", "", "New User", "");
            valneVikUserList.Add(valneVikUser);            
            View.Display(valneVikUserList, AccountManageService.GetRoles());
        }

        [CommandHandler("批量保存")]
        public void SaveMultiUserCommand(object sender, EventArgs args)
        {
            BatchAddUserForm BatchAddUserForm = new BatchAddUserForm();
            // If the dialog is cancelled, the method returns before the cursor changes or the view
            // is touched.
            if (BatchAddUserForm.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            Cursor.Current = Cursors.WaitCursor;
            List<int> userIds = View.UserIds;

            // The range is inclusive. For example, MinSeq 1 and MaxSeq 3 create three users whose
            // user name and full name are the view's values with 1, 2 and 3 appended. If MinSeq is
            // greater than MaxSeq, no users are created, but the view is still cleared.
            for (int i = BatchAddUserForm.MinSeq; i <= BatchAddUserForm.MaxSeq; i++)
            {
                // CreateUser reads the view on each pass, so every batch user gets the same roles,
                // lifetime, quota and hour locks.
                IVSNetUser user = CreateUser(0, true);
                user.UserName += i.ToString();
                user.FullName += i.ToString();
                try
                {
                    if (user.Password == null)
                    {
                        user.Password = "123";
                    }                    
                    user = AccountManageService.AddUser(user);
                    OnValneVikUserSaveOrUpdated(new EventArgs<IVSNetUser>(user));
                }
                catch (Exception ex)
                {
                    // A failure is reported for that user only, and the loop goes on to the next
                    // sequence number.
                    XtraMessageBox.Show(Resources.SaveUserFail + ex.Message, Resources.OperationFail, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            // The batch users are not shown afterwards: the view is emptied and both save commands
            // are disabled until something new is edited.
            View.Clear();
            WorkItem.Commands["保存用户"].Status = CommandStatus.Disabled;
            WorkItem.Commands["批量保存"].Status = CommandStatus.Disabled;
            Cursor.Current = Cursors.Default;
        }


        #endregion

        #region SaveUser

        [CommandHandler("保存用户")]
        public void SaveUserCommand(object sender, EventArgs args)
        {
            Cursor.Current = Cursors.WaitCursor;
            List<int> userIds = View.UserIds;
            List<IVSNetUser> valneVikUserList = new List<IVSNetUser>();
            IVSNetUser user;
            foreach (int userId in userIds)
            {
                // With a single id, the user is built entirely from the view fields. With several
                // ids, each user is reloaded from the service and only the shared fields are
                // overwritten, so name edits take effect only in single-user mode.
                user = CreateUser(userId, (userIds.Count == 1));
                try
                {
                    if (user.Id == 0)
                    {
                        if (user.Password == null)
                        {
                            user.Password = "123";
                        }
                        // The object returned by AddUser replaces the local one, so the event and
                        // the redisplay carry the stored user.
                        user = AccountManageService.AddUser(user);
                    }
                    else
                    {
                        AccountManageService.UpdateUser(user);

                        // A null password means the existing password is kept; only a non-null
                        // value from the view triggers a separate password-change call.
                        if (user.Password != null)
                        {
                            AccountManageService.ChangUserPassword(user.Id, user.Password);
                        }
                    }
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(Resources.SaveUserFail + ex.Message, Resources.OperationFail, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                valneVikUserList.Add(user);
                OnValneVikUserSaveOrUpdated(new EventArgs<IVSNetUser>(user));
            }
            // Redisplaying the saved users lets the view pick up ids that were assigned by
            // AddUser.
            View.Display(valneVikUserList, AccountManageService.GetRoles());
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// isSingle selects the source of the user: a new object built from the view, or the stored
        /// user fetched by id. The view's settings are then applied the same way in both cases.
        /// </summary>
        private IVSNetUser CreateUser(int userId,bool isSingle)
        {
            IVSNetUser user = null;
            if (isSingle)
            {
                user = DataProvider.CreateUser(userId, View.UserName, "", View.FullName, View.Password);
            }
            else
            {
                user = AccountManageService.GetUser(userId);
                user.Password = View.Password;
            }

            // The role list is cleared before it is refilled, so it ends up matching the view's
            // selection exactly, with no roles left over from the stored user.
            user.RoleIdList.Clear();
            foreach (int roleId in View.RoleIdList)
            {
                user.RoleIdList.Add(roleId);
            }

            // Only Temporarily uses the view's activation window. Disabled and every other life
            // type get the full Min-to-Max range and differ only in the Disabled flag.
            if (View.LifeType == UserLifeType.Temporarily)
            {
                user.Disabled = false;
                user.ActiveTime = View.ActiveTime;
                user.ExpireTime = View.ExpireTime;
            }
            else if (View.LifeType == UserLifeType.Disabled)
            {
                user.Disabled = true;
                user.ActiveTime = DataProvider.MinDateTime;
                user.ExpireTime = DataProvider.MaxDateTime;
            }
            else
            {
                user.Disabled = false;
                user.ActiveTime = DataProvider.MinDateTime;
                user.ExpireTime = DataProvider.MaxDateTime;
            }

            user.DiskQuota = View.Quota;

            // When this check is false, TimeRestricts is left exactly as it came from the fetched
            // or created user.
            if (UserHourLockEnbaled)
            {
                user.TimeRestricts.Clear();
                for (int i = 0; i < 7; i++)
                {
                    // Only entries that are not fully unlocked are stored, so an entry with no
                    // locks adds no restriction.
                    if (!View.HourLocks[i].IsAllUnlock)
                        user.TimeRestricts.Add(View.HourLocks[i]);
                }
            }

            return user;
        }

        #endregion

        #region OnRoleChanged

        [EventSubscription("ValneVikRoleUpdated", ThreadOption.UserInterface)]
        public void OnValneVikRoleUpdated(object sender, EventArgs<IVSNetRole> eventArgs)
        {
            View.AddOrUpdateRole(eventArgs.Data);
        }

        [EventSubscription("ValneVikRoleDeleted", ThreadOption.UserInterface)]
        public void OnValneVikRoleDeleted(object sender, EventArgs<int> eventArgs)
        {
            View.DeleteRole(eventArgs.Data);
        }
        #endregion

        #endregion

        #region Properties
        private IAccountManageService AccountManageService
        {
            // The service is looked up from the WorkItem on each call instead of being cached.
            get { return WorkItem.Services.Get<IAccountManageService>(); }
        }
        private ILogOnService LogOnService
        {
            get { return WorkItem.Services.Get<ILogOnService>(); }
        }
        public IDataStructProvideService DataProvider
        {
            get
            {
                return WorkItem.Services.Get<IDataStructProvideService>();
            }
        }
        public bool UserHourLockEnbaled
        {
            // Hour locks are treated as supported only when the server reports a version greater
            // than zero.
            get { return WorkItem.Services.Get<ISystemService>().ServerVersion > 0; }
        }
        #endregion
        
        #region Methods
        #region Overrides
        public override void OnViewReady()
        {
            base.OnViewReady();
        }
        #endregion
        #region Public
        public void OnCloseView()
        {
            CloseView();
        }
        #endregion

        #endregion

    }
}
