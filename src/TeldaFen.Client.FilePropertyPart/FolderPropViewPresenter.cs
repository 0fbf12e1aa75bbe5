using TeldaFen.Client.Infrastructure.Interface;

namespace TeldaFen.Client.FilePropertyPart
{
    /// <summary>
    /// FolderPropViewPresenter类，实现文件夹属性页的View: it counts the folder's files, subfolders
    /// and size and hands the size on to the quota page.
    /// </summary>
    public class FolderPropViewPresenter : Presenter<IFolderPropView>
    {
        private long _folderSize;
        private int _fileCount;
        private int _folderCount;

        /// <summary>路径转换服务</summary>
        public IPathTranslateService PathTranslator
        {
            get { return WorkItem.Services.Get<IPathTranslateService>(); }
        }

        /// <summary>图标服务</summary>
        public IImageListProvider ImageProvider
        {
            get { return WorkItem.Services.Get<IImageListProvider>(); }
        }

        /// <summary>文件夹大小</summary>
        public long FolderSize
        {
            get { return _folderSize; }
        }

        /// <summary>包含的文件数</summary>
        public int FileCount
        {
            get { return _fileCount; }
        }

        /// <summary>包含的子文件夹数</summary>
        public int FolderCount
        {
            get { return _folderCount; }
        }

        /// <summary>
        /// View已经准备好: shows the folder, then counts it. The size is left in the state for a
        /// quota page shown later and given at once to one already shown.
        /// </summary>
        public override void OnViewReady()
        {
            base.OnViewReady();

            IFolder folder = WorkItem.State["PropertyItem"] as IFolder;
            View.Display(folder);

            _folderSize = 0;
            _fileCount = 0;
            _folderCount = 0;
            Count(folder);
            WorkItem.State["PropertyFolderSize"] = _folderSize;
            IDiskUsageDisplayService usageDisplaySvc = WorkItem.Services.Get<IDiskUsageDisplayService>();
            if (usageDisplaySvc != null)
                usageDisplaySvc.DisplayFolderSize(_folderSize);
            View.Update();
        }

        /// <summary>关闭窗口</summary>
        public void OnCloseView()
        {
            CloseView();
        }

        private void Count(IFolder folder)
        {
            foreach (IFile file in folder.GetSubFiles())
            {
                _fileCount++;
                _folderSize += file.Size;
            }
            foreach (IFolder subFolder in folder.GetSubFolders())
            {
                _folderCount++;
                Count(subFolder);
            }
        }
    }
}
