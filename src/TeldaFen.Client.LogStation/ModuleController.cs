using TeldaFen.Client.Infrastructure.Interface;

namespace TeldaFen.Client.LogStation
{
    public class ModuleController : WorkItemController
    {
        public override void Run()
        {
            // Each WorkItem gets its own shell UI extension service, made by the shared provider;
            // it is added before the view, whose presenter looks it up.
            WorkItem.Services.Add<IShellUIExtensionService>(WorkItem.Services.Get<IShellUIExtensionServiceProvider>().CreateService(WorkItem));
            ShowViewInWorkspace<LayoutView>("LogWorkspace");
        }
    }
}
