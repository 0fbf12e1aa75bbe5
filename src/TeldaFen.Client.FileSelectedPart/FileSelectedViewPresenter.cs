using System;
using System.Collections.Generic;
using Microsoft.Practices.CompositeUI.EventBroker;
using TeldaFen.Client.Infrastructure.Interface;
using TeldaFen.Client.FileListPart;
using TeldaFen.Client.FolderTreePart;

namespace TeldaFen.Client.FileSelectedPart
{
    public class FileSelectedViewPresenter : Presenter<IFileSelectedView>
    {
        /// <summary>
        /// Global: the attachment list that takes the files lives in the caller's work item, a
        /// sibling of this one.
        /// </summary>
        [EventPublication("AttachmentFileList", PublicationScope.Global)]
        public event EventHandler<EventArgs<List<IBasicFile>>> AttachmentFileList;

        /// <summary>
        /// The items selected in the file list; with none, the folder selected in the tree.
        /// </summary>
        private List<IBasicFile> SelectedFiles
        {
            get
            {
                IFileListView fileListView = WorkItem.Workspaces["FileListWorkspace"].ActiveSmartPart as IFileListView;
                List<IBasicFile> files = new List<IBasicFile>(fileListView.SelectedFiles);
                if (files.Count == 0)
                {
                    IFolderTreeView folderTreeView = WorkItem.Workspaces["FolderTreeWorkspace"].ActiveSmartPart as IFolderTreeView;
                    IFolder folder = folderTreeView.SelectedFolder;
                    if (folder != null && folder.IsFileSystemItem)
                        files.Add(folder);
                }
                return files;
            }
        }

        /// <summary>
        /// Sends the selection and closes the window; nothing is sent when nothing is selected.
        /// </summary>
        public void Select()
        {
            List<IBasicFile> files = SelectedFiles;
            if (files.Count > 0 && AttachmentFileList != null)
            {
                AttachmentFileList(this, new EventArgs<List<IBasicFile>>(files));
            }
            CloseView();
        }

        public void OnCloseView()
        {
            CloseView();
        }
    }
}
