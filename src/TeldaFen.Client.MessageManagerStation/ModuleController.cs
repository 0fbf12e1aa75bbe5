using TeldaFen.Client.FileListPart;
using TeldaFen.Client.Infrastructure.Interface;
using TeldaFen.Client.MessageContentPart;
using TeldaFen.Client.MessageListPart;
using TeldaFen.Client.MessageManagerStation.Services;
using TeldaFen.Interface.Services;

namespace TeldaFen.Client.MessageManagerStation
{
    /// <summary>
    /// Sets the message manager station up: its id (the message list gives it the manager's
    /// context menu), its services, and the views in the workspaces of its layout. The history
    /// list is added by the layout's presenter.
    /// </summary>
    public class ModuleController : WorkItemController
    {
        public override void Run()
        {
            WorkItem.ID = "MessageManagerStationId";
            AddServices();
            AddViews();
        }

        private void AddServices()
        {
            WorkItem.Services.Add<IMsgHistoryListService>(new MsgHistoryListService.Services.MsgHistoryListService());
            WorkItem.Services.Add<IShellUIExtensionService>(
                WorkItem.Services.Get<IShellUIExtensionServiceProvider>().CreateService(WorkItem));
            WorkItem.Services.Add<IMessageSeek>(new MessageSeek(WorkItem.Services.Get<IMessageService>()));
        }

        /// <summary>
        /// The layout comes first, since the other workspaces are inside it; the attachment list
        /// goes into the workspace inside the message detail.
        /// </summary>
        private void AddViews()
        {
            ShowViewInWorkspace<LayoutView>("MsgManageWorkspace");
            ShowViewInWorkspace<MessageSeekView>("MessageSeekWorkspace");
            ShowViewInWorkspace<MessageListView>("MessageListWorkspace");

            MessageContentView detailView = new MessageContentView(true);
            WorkItem.SmartParts.Add(detailView);
            WorkItem.Workspaces["MessageDetailWorkspace"].Show(detailView);

            WorkItem.State["FileListReadonly"] = true;
            FileListView attachmentView = WorkItem.SmartParts.AddNew<FileListView>();
            attachmentView.UpdateServices();
            WorkItem.Workspaces["MessageAttachmentReadWorkspace"].Show(attachmentView);
        }
    }
}
