/*
 * Sets up the module in a fixed order. It first registers the shell UI extension service in this
 * WorkItem, then runs the menu and toolbar hooks, which are empty, and finally creates and shows
 * the three views. BriefcaseMode and UpdateServices are applied to the file list view before it is
 * shown.
 */
namespace TeldaFen.Client.BriefcaseStation
{
    using Microsoft.Practices.CompositeUI.Commands;
    using Microsoft.Practices.CompositeUI.UIElements;
    using TeldaFen.Client.Infrastructure.Interface;
    using TeldaFen.Client.UIServiceModule;
    using TeldaFen.Client.FileListPart;

    public class ModuleController : WorkItemController
    {
        public override void Run()
        {
            AddServices();

            ExtendMenu();
            ExtendToolStrip();

            AddViews();
        }

        private void AddServices()
        {
            // The provider, resolved from the WorkItem, creates a service bound to this WorkItem.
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
            // Add the view to the workspace.
            ShowViewInWorkspace<LayoutView>("BriefcaseWorkspace");

            // BriefcaseCategoryWorkspace is part of LayoutView, so this works only after
            // LayoutView has been shown.
            ShowViewInWorkspace<CategoryView>("BriefcaseCategoryWorkspace");

            // The view is created directly rather than through ShowViewInWorkspace, so that
            // briefcase mode can be set and services updated before it is displayed.
            var fileListView = WorkItem.SmartParts.AddNew<FileListView>();
            fileListView.BriefcaseMode = true;
            fileListView.UpdateServices();
            WorkItem.Workspaces["FileListWorkspace"].Show(fileListView);
        }
    }
}
