/*
 * Starts the account management module: Run names the work item, registers a UI extension service
 * built for it, then shows four views in named workspaces.
 */
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.ObjectBuilder;
using Microsoft.Practices.CompositeUI.Services;
using TeldaFen.Client.Infrastructure.Interface;

namespace TeldaFen.Client.AccountManageStation
{
    public class ModuleController : WorkItemController
    {
        public override void Run()
        {
            WorkItem.ID = @"AccountManageStationID";

            // Services are registered before any view is added, so views created afterwards can
            // find them.
            AddServices();
            ExtendMenu();
            ExtendToolStrip();
            AddViews();
        }

        private void AddServices()
        {
            // The provider must already be registered in the services; the created service is tied
            // to this work item.
            WorkItem.Services.Add<IShellUIExtensionService>(WorkItem.Services.Get<IShellUIExtensionServiceProvider>().CreateService(WorkItem));
        }

        private void ExtendMenu()
        {
        }

        private void ExtendToolStrip()
        {
        }

        private void AddViews()
        {
            ShowViewInWorkspace<LayoutView>("AccountWorkspace");
            ShowViewInWorkspace<UserListView>("UserListWorkspace");
            ShowViewInWorkspace<UserView>("UserWorkspace");
            ShowViewInWorkspace<RoleListView>("RoleListWorkspace");
        }
    }
}
