/*
 * Sets up the catalog module when its work item runs. It registers a StateModifyService as the
 * work item's IModifyStateService, then shows LayoutView in the workspace named "ModalWindows";
 * the menu and tool strip steps do nothing.
 */
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI;
using TeldaFen.Client.Infrastructure.Interface;
using TeldaFen.Client.Infrastructure.Interface.Constants;

namespace TeldaFen.Client.CatalogPart
{
    public class CatalogModuleController : WorkItemController
    {
        /// <summary>
        /// The steps run in this order, so the service is registered before the view is created.
        /// </summary>
        public override void Run()
        {
            AddServices();
            ExtendMenu();
            ExtendToolStrip();
            AddViews();
        }

        private void AddServices()
        {
            WorkItem.Services.Add<IModifyStateService>(
                new StateModifyService());
        }

        private void ExtendMenu()
        {
        }

        private void ExtendToolStrip()
        { 
            
        }

        private void AddViews()
        {
            ShowViewInWorkspace<LayoutView>("ModalWindows");
        }
    }
}
