/*
 * Sets up one explorer station work item. It registers a shell extension service for this station,
 * then builds the layout and its child views. The layout view must be shown first, because its
 * constructor names the inner workspaces that later calls look up. Both list views are stored in
 * work item state under ViewIds, so LayoutView.SetViewType can switch between them.
 */
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;

using TeldaFen.Client.Infrastructure.Interface;

using TeldaFen.Client.ExplorerStation.Constants;

using TeldaFen.Client.FolderTreePart;
using TeldaFen.Client.FileListPart;
using TeldaFen.Client.RecycleFileListPart;
using TeldaFen.Client.SearchSettingPart;

namespace TeldaFen.Client.ExplorerStation
{
    public class ModuleController : WorkItemController
    {
        public override void Run()
        {
            AddServices();
            ExtendMenu();
            ExtendToolStrip();
            AddViews();
        }
        #region Run implements

        private void AddServices()
        {
            // The provider creates a separate service for this work item, which the presenter's
            // selection handlers then use.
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
            if (WorkItem.ID == WorkItemIds.ExplorerStation1)
                ShowViewInWorkspace<LayoutView>(WorkspaceNames.ExplorerWorkspace1);
            else
                ShowViewInWorkspace<LayoutView>(WorkspaceNames.ExplorerWorkspace2);

            ShowViewInWorkspace<FolderTreeView>(WorkspaceNames.FolderTreeWorkspace);
            WorkItem.State[ViewIds.RecycleView] = ShowViewInWorkspace<RecycleFileListView>(WorkspaceNames.FileListWorkspace);

            // Built through SmartParts rather than the helper so that UpdateServices runs before
            // the view is shown.
            var fileListView = WorkItem.SmartParts.AddNew<FileListView>();
            fileListView.UpdateServices();
            WorkItem.Workspaces[WorkspaceNames.FileListWorkspace].Show(fileListView);
            WorkItem.State[ViewIds.FileListView] = fileListView;

            ShowViewInWorkspace<SearchSettingView>(WorkspaceNames.SearchWorkspace);     
        }
        #endregion
    }
}
