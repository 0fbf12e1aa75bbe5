/*
 * Drives the layout view. Once the view reports ready, it places a read-only message history list
 * into the history workspace. It also reacts to broker events that switch stations. When
 * "MessageManagerStation" is selected, it adds a top menu with query, delete and remove-attachment
 * entries bound to WorkItem commands; when that station is being deselected, it removes the shell
 * extensions again. Events naming any other station are ignored. Services are fetched from the
 * WorkItem at each use rather than kept in fields.
 */
using System;
using Microsoft.Practices.CompositeUI.Commands;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.UIElements;
using TeldaFen.Client.Infrastructure.Interface;
using TeldaFen.Client.Infrastructure.Interface.Services;
using TeldaFen.Client.MessageHistoryListPart;
using MessageHistoryListPart = TeldaFen.Client.MessageHistoryListPart;


using Microsoft.Practices.CompositeUI.Utility;
using TeldaFen.Client.MessageManagerStation.Services;
using TeldaFen.Client.MessageManagerStation.Constants;
using TeldaFen.Client.Infrastructure.Interface.Constants;
using TeldaFen.Client.MessageManagerStation;

namespace TeldaFen.Client.MessageManagerStation
{
    /// <summary>
    /// 布局控制器
    /// </summary>
    public class LayoutViewPresenter : TeldaFen.Client.Infrastructure.Interface.Presenter
    <ILayoutView>
    {
        /// <summary>
        /// Fetched from the WorkItem's services on every access; AddView sets its Readonly flag
        /// before the history list view is created.
        /// </summary>
        private IMsgHistoryListService MsgHistoryListSvc
        {
            get
            {
                return WorkItem.Services.Get<IMsgHistoryListService>();
            }
        }
        public override void OnViewReady()
        {
            base.OnViewReady();
            // LayoutView calls this from its Load handler after InitUILayout, so the named
            // workspaces exist when AddView shows into one.
            AddView();
        }

        [EventSubscription("StationSelected", ThreadOption.UserInterface)]
        public void OnStationSelected(object sender, System.EventArgs eventArgs)
        {
            string stationName = (eventArgs as EventArgs<string>).Data;
            // The event carries the selected station's name; any other name leaves the shell
            // unchanged.
            if (stationName != "MessageManagerStation")
                return;

            IShellUIExtensionService shellUIExtensionService = WorkItem.Services.Get<IShellUIExtensionService>();
            shellUIExtensionService.AddTopMenu(Client.MessageManagerStation.Properties.Resources.MsgManage);
            // Each entry goes under the MsgManage top menu and binds a WorkItem command by name;
            // "SeekMsgList" is handled by MessageSeekViewPresenter.SeekMsgList.
            shellUIExtensionService.AddSubmenuItemAndButton(
                Client.MessageManagerStation.Properties.Resources.MsgManage, WorkItem.Commands["SeekMsgList"],
                TeldaFen.Client.MessageManagerStation.Properties.Resources.Query, Client.MessageManagerStation.Properties.Resources.page_white_find);
            shellUIExtensionService.AddSubmenuItemAndButton(
                Client.MessageManagerStation.Properties.Resources.MsgManage, WorkItem.Commands["DeleteMessage"],
                TeldaFen.Client.MessageManagerStation.Properties.Resources.Delete, Client.MessageManagerStation.Properties.Resources.cross);
            shellUIExtensionService.AddSubmenuItemAndButton(
                Client.MessageManagerStation.Properties.Resources.MsgManage, WorkItem.Commands["RemoveAttachment"],
                TeldaFen.Client.MessageManagerStation.Properties.Resources.DeleteAttachment, Client.MessageManagerStation.Properties.Resources.wall_brick);
            shellUIExtensionService.AddCustomAppToolBarButton();
        }
        [EventSubscription("StationDeselecting", ThreadOption.UserInterface)]
        public void OnStationDeselecting(object sender, TeldaFen.Client.Infrastructure.Interface.EventArgs<string> eventArgs)
        {
            string stationName = eventArgs.Data;
            if (stationName != "MessageManagerStation")
                return;
            IShellUIExtensionService shellUIExtensionService = WorkItem.Services.Get<IShellUIExtensionService>();
            // Undoes what OnStationSelected added, through the same shell service.
            shellUIExtensionService.RemoveAll();
           
        }
        /// <summary>
        /// 关闭界面
        /// </summary>
        public void OnCloseView()
        {
            base.CloseView();
        }
        /// <summary>
        /// 添加View
        /// </summary>
        private void AddView()
        {
            // Set before the view is created, so the history list shown in this station starts
            // read-only.
            MsgHistoryListSvc.Readonly = true;
            TeldaFen.Client.MessageHistoryListPart.MessageHistoryListView v2 = WorkItem.SmartParts.AddNew<TeldaFen.Client.MessageHistoryListPart.MessageHistoryListView>();
            WorkItem.SmartParts.Add(v2 as object);
            // The key must match the Name that LayoutView's constructor gives its history
            // workspace.
            WorkItem.Workspaces["MessageHistoryListWorkspace"].Show(v2);

        }
    }
}
