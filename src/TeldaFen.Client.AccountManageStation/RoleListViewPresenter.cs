/*
 * Drives the role list view. It loads all roles from the account-management service when the view
 * is ready and after each successful login, and it enables the create, modify and delete role
 * commands according to the selection count. Create and modify open a RoleEditForm on a role
 * object, save it through the service, update the view and publish ValneVikRoleUpdated within the
 * WorkItem. Delete asks for confirmation, then removes each selected id from the service and the
 * view and publishes ValneVikRoleDeleted. The services are looked up from the WorkItem on every
 * property access rather than cached.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.Commands;
using TeldaFen.Client.Infrastructure.Interface;
using TeldaFen.Interface.Services;
using TeldaFen.Interface;
using TeldaFen.Client.AccountManageStation.Properties;
namespace TeldaFen.Client.AccountManageStation
{
    public class RoleListViewPresenter : Presenter<IRoleListView>
    {
        #region 属性
        IAccountManageService AccountManageService
        {
            get { return WorkItem.Services.Get<IAccountManageService>(); }
        }
        IDataStructProvideService DataProvider
        {
            get { return WorkItem.Services.Get<IDataStructProvideService>(); }
        }
        #endregion
        #region 事件
        /// <summary>
        /// 删除角色事件
        /// </summary>
        [EventPublication("ValneVikRoleDeleted", PublicationScope.WorkItem)]
        public event EventHandler<EventArgs<int>> ValneVikRoleDeleted;
        /// <summary>
        /// 修改或增加角色事件
        /// </summary>
        [EventPublication("ValneVikRoleUpdated", PublicationScope.WorkItem)]
        public event EventHandler<EventArgs<IVSNetRole>> ValneVikRoleUpdated;
        #endregion
        #region 事件处理
        /// <summary>
        /// 窗体加载完成的时候执行
        /// </summary>
        public override void OnViewReady()
        {
            base.OnViewReady();
            // Fills the list once the view has loaded; base.OnViewReady runs first so the base
            // presenter finishes its own setup.
            View.Display(AccountManageService.GetRoles());
        }
        /// <summary>
        /// 关闭窗体
        /// </summary>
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
            // Other log-on results leave the roles already shown in place.
            if ((eventArgs.Data == LogOnResult.SuccessNormal || eventArgs.Data == LogOnResult.SuccessAdmin))// 登录成功时显示角色
            {
                View.Display(AccountManageService.GetRoles());
            }
        }

        /// <summary>
        /// 所选数目发生改变时触发，来自View中的SelectionChanged事件
        /// </summary>
        /// <param name="selCount"></param>
        public void SelectCountChanged(int selCount)
        {
          
            // Create does not depend on the selection. Modify needs exactly one selected role and
            // delete needs at least one: for example 0 gives create on and the others off, 1 gives
            // all three on, and 3 gives create and delete on with modify off.
            WorkItem.Commands["创建角色"].Status = CommandStatus.Enabled;
            WorkItem.Commands["修改角色"].Status = selCount == 1 ? CommandStatus.Enabled : CommandStatus.Disabled;
            WorkItem.Commands["删除角色"].Status = selCount > 0 ? CommandStatus.Enabled : CommandStatus.Disabled;
        }

        #endregion
        #region 响应命令
        /// <summary>
        /// 增加角色命令
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        [CommandHandler("创建角色")]
        public void AddRoleCommand(object sender, EventArgs args)
        {
            IVSNetRole valneVikRole = DataProvider.CreateRole(0, string.Empty);//0代表增加角色
            RoleEditForm roleEditForm = new RoleEditForm(valneVikRole);
            WorkItem.Services.Get<IUILayout>().InitUILayout(roleEditForm);
            // The form receives the role object itself. Any result other than OK discards the edit
            // without calling the service.
            if (roleEditForm.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // The role returned by AddRole replaces the local object, so the view and
                    // subscribers get the saved role as the service returns it.
                    valneVikRole = AccountManageService.AddRole(valneVikRole);
                }
                catch (Exception ex)
                {
                    // On failure the method shows the error and returns, so neither the view nor
                    // the ValneVikRoleUpdated subscribers see the unsaved role.
                    XtraMessageBox.Show(Resources.SaveRoleFail  + ex.Message, Resources.OperationFail, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                View.AddOrUpdateRole(valneVikRole);
                OnValneVikRoleUpdated(new EventArgs<IVSNetRole>(valneVikRole));
            }
        }
        /// <summary>
        /// 修改角色命令
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        [CommandHandler("修改角色")]
        public void ModifyRoleCommand(object sender, EventArgs args)
        {
            // Only the first id is read. The modify command is enabled only when exactly one role
            // is selected.
            int roleId = View.SelectRoleIdList[0];
            IVSNetRole valneVikRole = AccountManageService.GetRole(roleId);
            RoleEditForm roleEditForm = new RoleEditForm(valneVikRole);
            if (roleEditForm.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // Saves the same object the form edited; the service result is not used here,
                    // unlike AddRole.
                    AccountManageService.UpdateRole(valneVikRole);

                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(Resources.SaveRoleFail + ex.Message, Resources.OperationFail, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                View.AddOrUpdateRole(valneVikRole);
                OnValneVikRoleUpdated(new EventArgs<IVSNetRole>(valneVikRole));
            }
        }
        /// <summary>
        /// 删除角色命令
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        [CommandHandler("删除角色")]
        public void DeleteRoleCommand(object sender, EventArgs args)
        {
            // Button2 (Cancel) is the default, so pressing Enter does not delete.
            if (XtraMessageBox.Show(Resources.DeleteRoleCannotResored_SureDo, Resources.Warning, MessageBoxButtons.OKCancel,
                MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.OK)
            {
                // Each role is deleted in the service, then in the view, then announced. An
                // exception from DeleteRole stops the loop, leaving earlier roles deleted and
                // later ones untouched.
                foreach (int roleId in View.SelectRoleIdList)
                {
                    AccountManageService.DeleteRole(roleId);
                    View.DeleteRole(roleId);
                    OnValneVikRoleDeleted(new EventArgs<int>(roleId));
                }
            }
        }
        /// <summary>
        /// The null check keeps raising the event without subscribers from throwing; the same holds
        /// for OnValneVikRoleDeleted.
        /// </summary>
        protected virtual void OnValneVikRoleUpdated(EventArgs<IVSNetRole> eventArgs)
        {
            if (ValneVikRoleUpdated != null)
            {
                ValneVikRoleUpdated(this, eventArgs);
            }
        }
        protected virtual void OnValneVikRoleDeleted(EventArgs<int> eventArgs)
        {
            if (ValneVikRoleDeleted != null)
            {
                ValneVikRoleDeleted(this, eventArgs);
            }
        }
        #endregion
    }
}
