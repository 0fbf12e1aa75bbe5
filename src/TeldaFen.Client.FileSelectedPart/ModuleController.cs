using TeldaFen.Client.Infrastructure.Interface;
using TeldaFen.Client.FolderTreePart;
using TeldaFen.Client.FileListPart;

namespace TeldaFen.Client.FileSelectedPart
{
    /// <summary>
    /// The file picker. The caller sets State["FolderTreeLocalMode"] (true: the local computer,
    /// false: the server's sections only), runs it and terminates the work item; Run returns when
    /// the modal window is closed, after the chosen files went out as "AttachmentFileList".
    /// </summary>
    public class ModuleController : WorkItemController
    {
        public override void Run()
        {
            // The view is added first: its workspaces are registered in this work item by then.
            FileSelectedView view = WorkItem.SmartParts.AddNew<FileSelectedView>();

            FolderTreeView folderTreeView = WorkItem.SmartParts.AddNew<FolderTreeView>();
            // Read by the tree when it loads, so it is set before the window is shown.
            folderTreeView.LocalMode = (bool)WorkItem.State["FolderTreeLocalMode"];
            WorkItem.Workspaces["FolderTreeWorkspace"].Show(folderTreeView);

            FileListView fileListView = WorkItem.SmartParts.AddNew<FileListView>();
            fileListView.UpdateServices();
            WorkItem.Workspaces["FileListWorkspace"].Show(fileListView);

            WorkItem.Workspaces["ModalWindows"].Show(view);
        }
    }
}
