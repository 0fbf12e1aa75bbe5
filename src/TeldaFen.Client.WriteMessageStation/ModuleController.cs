/*
 * Sets up the write-message work item: it registers a new history-list service, calls the empty
 * menu and toolbar hooks, then shows LayoutView in the ModalWindows workspace.
 */
using TeldaFen.Client.Infrastructure.Interface;
using TeldaFen.Client.MsgHistoryListService.Services;

namespace TeldaFen.Client.WriteMessageStation
{
    public class ModuleController : WorkItemController
    {
        public override void Run()
        {
            AddServices();
            ExtendMenu();
            ExtendToolStrip();

            // Views come after AddServices because LayoutView and its presenter read
            // IMsgHistoryListService when they load.
            AddViews();
        }

        void AddServices()
        {
            WorkItem.Services.Add<IMsgHistoryListService>(new TeldaFen.Client.MsgHistoryListService.Services.MsgHistoryListService());
        }

        void ExtendMenu()
        {
        
        }

        void ExtendToolStrip()
        {
        
        }

        void AddViews()
        {
            ShowViewInWorkspace<LayoutView>("ModalWindows");
        }
    }
}
