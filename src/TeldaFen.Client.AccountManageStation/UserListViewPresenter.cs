/*
 * Drives the user list view. It shows users from the account-management service when the view is
 * ready, after a successful login and on the refresh command. Selection changes enable the view
 * and delete commands, and whenever at least one user is selected the presenter publishes
 * ValneVikUserSelected with the selected user objects; ViewUserCommand publishes the same event on
 * demand. Deletion runs inside a BusyHolder scope, so selection changes raised while rows are
 * removed are ignored, and the commands are re-synced once afterwards. GetUserLogonAddress finds a
 * user's connected client and formats its stored numeric IP as a dotted address.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.Commands;
using TeldaFen.Client.Infrastructure.Interface;
using TeldaFen.Client.AccountManageStation;
using TeldaFen.Interface;
using TeldaFen.Interface.Services;
using TeldaFen.Client.Infrastructure.Interface.Services;
using System.Net;
using TeldaFen.Client.AccountManageStation.Properties;
namespace TeldaFen.Client.AccountManageStation
{
    public class UserListViewPresenter : Presenter<IUserListView>
    {
        #region 事件定义
        /// <summary>
        /// 删除帐户事件
        /// </summary>
        [EventPublication("ValneVikUserDeleted", PublicationScope.WorkItem)]
        public event EventHandler<EventArgs<int>> ValneVikUserDeleted;
        /// <summary>
        /// Raised with the currently selected user objects from SelectCountChanged and
        /// ViewUserCommand, for subscribers within this WorkItem.
        /// </summary>
        [EventPublication("ValneVikUserSelected", PublicationScope.WorkItem)]
        public event EventHandler<EventArgs<IList<IVSNetUser>>> ValneVikUserSelected;

        #endregion

        #region 属性
        IAccountManageService AccountManageService
        {
            get { return WorkItem.Services.Get<IAccountManageService>(); }
        }
        /// <summary>
        /// 登录服务
        /// </summary>
        public ILogOnService LogOnService
        {
            get { return WorkItem.Services.Get<ILogOnService>(); }
        }


        IDataStructProvideService DataProvider
        {
            get { return WorkItem.Services.Get<IDataStructProvideService>(); }
        }

        ISystemService systemService
        {
            get { return WorkItem.Services.Get<ISystemService>(); }
        }
        #endregion
        /// <summary>
        /// Shared between DeleteUserCommand, which holds it busy during deletion, and
        /// SelectCountChanged, which does nothing while it is busy.
        /// </summary>
        BusyHolder _busyHolder = new BusyHolder();



        #region 事件处理
        public override void OnViewReady()
        {
            base.OnViewReady();
            View.Display(AccountManageService.GetUsers());//显示用户
        }
        public void OnCloseView()
        {
            CloseView();
        }

        /// <summary>
        /// 响应登录状态改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="eventArgs"></param>
        [EventSubscription("LogOnStateChanged", ThreadOption.UserInterface)]
        public void OnLogOnStateChanged(object sender, EventArgs<TeldaFen.Interface.LogOnResult> eventArgs)
        {
            if ((eventArgs.Data == LogOnResult.SuccessNormal || eventArgs.Data == LogOnResult.SuccessAdmin))// 登录成功时显示用户
            {
                View.Display(AccountManageService.GetUsers());
            }
        }
        /// <summary>
        /// 所选数目发生改变时触发，来自View中的SelectionChanged事件
        /// </summary>
        /// <param name="selCount"></param>
        public void SelectCountChanged(int selCount)
        {
            // While DeleteUserCommand holds the busy scope, row removals that change the selection
            // neither toggle commands nor publish a selection of users being deleted.
            if (_busyHolder.IsBusy)
            {
                return;
            }
            WorkItem.Commands["查看用户"].Status = selCount > 0 ? CommandStatus.Enabled : CommandStatus.Disabled;
            WorkItem.Commands["删除用户"].Status = selCount > 0 ? CommandStatus.Enabled : CommandStatus.Disabled;
            // The status was set from selCount just above, so this holds exactly when at least one
            // user is selected. For example 2 selected users publishes the event and 0 does not.
            if (WorkItem.Commands["查看用户"].Status == CommandStatus.Enabled && selCount > 0)
            {
                FireValneVikUserSelected(View.SelectUserIdList);
            }

        }
        /// <summary>
        /// Wraps the selected user objects in EventArgs and publishes them to WorkItem subscribers;
        /// it does nothing when there are none.
        /// </summary>
        protected virtual void FireValneVikUserSelected(IList<TeldaFen.Interface.IVSNetUser> userIdList)
        {
            if (ValneVikUserSelected != null)
            {
                ValneVikUserSelected(this, new EventArgs<IList<IVSNetUser>>(userIdList));
            }
        }

        protected virtual void OnValneVikUserDeleted(EventArgs<int> eventArgs)
        {
            if (ValneVikUserDeleted != null)
            {
                ValneVikUserDeleted(this, eventArgs);
            }
        }
        /// <summary>
        /// 处理用户详细信息页中保存或更新用户引发的事件
        /// 更新用户数据展现
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="eventArgs"></param>
        [EventSubscription("ValneVikUserSaveOrUpdated", ThreadOption.UserInterface)]
        public void OnValneVikUserSaveOrUpdated(object sender, EventArgs<TeldaFen.Interface.IVSNetUser> eventArgs)
        {
            View.SaveOrUpdate(eventArgs.Data);
        }
        /// <summary>
        /// 查看用户详细信息命令
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        [CommandHandler("查看用户")]
        public void ViewUserCommand(object sender, EventArgs args)
        {
            FireValneVikUserSelected(View.SelectUserIdList);
        }
        /// <summary>
        /// 响应刷新用户命令
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        [CommandHandler("刷新")]
        public void RefreshUserCommand(object sender, EventArgs args)
        {
            View.Display(AccountManageService.GetUsers());
        }
        /// <summary>
        /// 删除用户命令
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        [CommandHandler("删除用户")]
        public void DeleteUserCommand(object sender, EventArgs args)
        {
            // YesNo with Button2 as the default, so Enter answers No and nothing is deleted.
            if (XtraMessageBox.Show(Resources.DeleteUserCannotRestore_SureDo ,Resources.Warning, MessageBoxButtons.YesNo,
                MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                Cursor.Current = Cursors.WaitCursor;
                try
                {
                    // The busy scope ends when the using block is disposed, so normal selection
                    // handling is back on before the re-sync below.
                    using (_busyHolder.Busy())
                    {
                        // Each user is removed from the service, then from the view, then
                        // announced by id. An exception stops the remaining deletions, and users
                        // already processed stay deleted.
                        foreach (TeldaFen.Interface.IVSNetUser valnevikUser in View.SelectUserIdList)
                        {
                            AccountManageService.DeleteUser(valnevikUser.Id);
                            View.DeleteUser(valnevikUser.Id);
                            OnValneVikUserDeleted(new EventArgs<int>(valnevikUser.Id));
                        }

                    }
                    // A single re-sync with whatever selection remains after deletion, run after
                    // the busy scope has ended so it is not skipped.
                    SelectCountChanged(View.SelectUserIdList.Count);
                }
                catch (InvalidOperationException ex)
                {
                    // Only InvalidOperationException is caught and shown here; other exceptions
                    // propagate out of the command.
                    XtraMessageBox.Show(ex.Message);
                }
                Cursor.Current = Cursors.Default;
            }
        }
        internal string GetUserLogonAddress(int userId)
        {
            // The client list is queried only while logged on successfully as a normal user or
            // admin.
            if ((LogOnService.State == LogOnResult.SuccessNormal || LogOnService.State == LogOnResult.SuccessAdmin))
            {
                IEnumerable<TeldaFen.Interface.IClientInfo> users = systemService.GetAllClientInfos();
                foreach (TeldaFen.Interface.IClientInfo info in users)
                {
                    if (info.UserId == userId)
                    {
                        IPAddress ipAddr = new IPAddress((info.IPAddress & 0xFF000000L) / 0x1000000L + (info.IPAddress & 0xFF0000L) / 0x100L + (info.IPAddress & 0xFF00L) * 0x100L + (info.IPAddress & 0xFFL) * 0x1000000L);
                        return ipAddr.ToString();
                    }
                }
            }
            // Empty when not logged on or when no connected client has this user id.
            return string.Empty;
        }
        #endregion


    }
}
