/*
 * Sets up the station's work item when run. It gives the work item a fixed ID, registers the
 * message history and shell UI extension services, and then shows the layout view and the three
 * part views. The menu and tool strip steps are empty.
 */
using TeldaFen.Client.Infrastructure.Interface;
using TeldaFen.Client.MyMessageStation.Constants;
using TeldaFen.Client.MsgHistoryListService.Services;
using TeldaFen.Client.MessageFolderPart;
using TeldaFen.Client.MessageListPart;
using TeldaFen.Client.ReadMessagePart;

namespace TeldaFen.Client.MyMessageStation
{
    public class ModuleController : WorkItemController
    {
        public override void Run()
        {
            WorkItem.ID = "MyMessageStationId";

            AddServices();

            ExtendMenu();

            ExtendToolStrip();

            AddViews();
        }

        private void AddServices()
        {
            this.WorkItem.Services.Add<IMsgHistoryListService>(
                new MsgHistoryListService.Services.MsgHistoryListService());

            // The provider must be resolvable from this work item, and the service it creates is
            // bound to this work item.
            WorkItem.Services.Add<IShellUIExtensionService>
                (WorkItem.Services.Get<IShellUIExtensionServiceProvider>().CreateService(WorkItem));
        }

        private void ExtendMenu()
        {
            
        }

        private void ExtendToolStrip()
        {
        }

        private void AddViews()
        {            
            // LayoutView goes first because the three later workspaces exist only inside it, under
            // the names its constructor sets.
            this.ShowViewInWorkspace<LayoutView>("MyMsgWorkspace");
            this.ShowViewInWorkspace<MessageFolderView>("MessageFolderWorkspace");
            this.ShowViewInWorkspace<MessageListView>("MessageListWorkspace");
            this.ShowViewInWorkspace<ReadMessagePart.LayoutView>("ReadMessageWorkspce");
        }
    }
}
