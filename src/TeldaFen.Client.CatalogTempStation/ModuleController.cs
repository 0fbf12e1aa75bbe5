using TeldaFen.Client.Infrastructure.Interface;
using TeldaFen.Client.Infrastructure.UI.Interface.Constants;

namespace TeldaFen.Client.CatalogTempStation
{
    /// <summary>
    /// Sets up the catalog template station: the template list above, the template's rows below.
    /// </summary>
    public class ModuleController : WorkItemController
    {
        public override void Run()
        {
            // Added before the views, whose presenters look it up.
            WorkItem.Services.Add<IShellUIExtensionService>(WorkItem.Services.Get<IShellUIExtensionServiceProvider>().CreateService(WorkItem));
            ShowViewInWorkspace<LayoutView>("CatalogTempWorkspace");
            // Both views live in this work item, so the template events of the one reach the other.
            ShowViewInWorkspace<ContentView>(WorkspaceLocationNames.CatalogTempContentWorkspace);
            ShowViewInWorkspace<ControlView>(WorkspaceLocationNames.CatalogTempControlWorkspace);
        }
    }
}
