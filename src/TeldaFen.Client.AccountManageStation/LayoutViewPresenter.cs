using System;
using Microsoft.Practices.CompositeUI.EventBroker;
using TeldaFen.Client.Infrastructure.Interface;
using TeldaFen.Client.AccountManageStation.Properties;

namespace TeldaFen.Client.AccountManageStation
{
    /// <summary>
    /// Presenter for the station's layout view: puts the station's menu and toolbar buttons on the
    /// shell while the station is selected.
    /// </summary>
    public class LayoutViewPresenter : Presenter<ILayoutView>
    {
        /// <summary>
        /// The event is raised for every station; only "AccountManageStation" adds this module's
        /// menu and toolbar items. Each item is bound to the same command as the view's button.
        /// </summary>
        [EventSubscription("StationSelected", ThreadOption.UserInterface)]
        public void OnStationSelected(object sender, System.EventArgs eventArgs)
        {
            if ((eventArgs as EventArgs<string>).Data != "AccountManageStation")
                return;

            IShellUIExtensionService uiService = WorkItem.Services.Get<IShellUIExtensionService>();
            uiService.AddTopMenu(Resources.AccountManage);
            uiService.AddSubmenuItemAndButton(Resources.AccountManage, WorkItem.Commands["创建用户"], Resources.NewUser, Resources.user_add);
            uiService.AddSubmenuItemAndButton(Resources.AccountManage, WorkItem.Commands["保存用户"], Resources.Save, Resources.disk);
            uiService.AddSubmenuItemAndButton(Resources.AccountManage, WorkItem.Commands["批量保存"], Resources.BatchSave, Resources.disk_multiple);
            uiService.AddSubmenuItemAndButton(Resources.AccountManage, WorkItem.Commands["删除用户"], Resources.DeleteUser, Resources.user_delete);
            uiService.AddSubmenuItemAndButton(Resources.AccountManage, WorkItem.Commands["刷新"], Resources.Refresh, Resources.page_refresh);
            uiService.AddSubmenuItemAndButton(Resources.AccountManage, WorkItem.Commands["创建角色"], Resources.CreateRole, Resources.group_add);
            uiService.AddSubmenuItemAndButton(Resources.AccountManage, WorkItem.Commands["修改角色"], Resources.ModifyRole, Resources.group_edit);
            uiService.AddSubmenuItemAndButton(Resources.AccountManage, WorkItem.Commands["删除角色"], Resources.DeleteRole, Resources.group_delete);
            uiService.AddCustomAppToolBarButton();
        }

        /// <summary>
        /// Removes all shell UI extensions when this station is left, matching what
        /// OnStationSelected added.
        /// </summary>
        [EventSubscription("StationDeselecting", ThreadOption.UserInterface)]
        public void OnStationDeselecting(object sender, EventArgs<String> eventArgs)
        {
            if (eventArgs.Data != "AccountManageStation")
                return;

            IShellUIExtensionService uiService = WorkItem.Services.Get<IShellUIExtensionService>();
            uiService.RemoveAll();
        }
    }
}
