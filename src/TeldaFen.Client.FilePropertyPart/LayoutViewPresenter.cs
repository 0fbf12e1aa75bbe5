using System;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.SmartParts;
using TeldaFen.Client.FileExtInfoPart;
using TeldaFen.Client.Infrastructure.Interface;

namespace TeldaFen.Client.FilePropertyPart
{
    /// <summary>
    /// 属性窗口布局Presenter: picks the pages for the item and asks them to save on OK.
    /// </summary>
    public class LayoutViewPresenter : Presenter<ILayoutView>
    {
        /// <summary>保存属性窗口中修改的值</summary>
        [EventPublication("SavePropertyWindowValue", PublicationScope.WorkItem)]
        public event EventHandler<EventArgs> SavePropertyWindowValue;

        /// <summary>选择属性列表项</summary>
        public IBasicFile PropItem
        {
            get { return WorkItem.State["PropertyItem"] as IBasicFile; }
        }

        private IFileSystemService FileSysSvc
        {
            get { return WorkItem.Services.Get<IFileSystemService>(); }
        }

        /// <summary>
        /// A drive shows its disk page; a file or folder its general page, and when it lies on the
        /// server also its extended information (files, where the server keeps it), quota
        /// (folders) and permission pages. The permission page comes last, as its read-only rule
        /// is the one the pages go by.
        /// </summary>
        public override void OnViewReady()
        {
            base.OnViewReady();

            if (PropItem is IDriveInfoHolder)
            {
                AddPage<DiskPropView>();
                return;
            }
            bool serverItem = FileSysSvc.IsPublicSectionItem(PropItem.FullPath) ||
                FileSysSvc.IsExchangeSectionItem(PropItem.FullPath) || FileSysSvc.IsPrivateSectionItem(PropItem.FullPath);
            if (PropItem is IFile)
            {
                AddPage<FilePropView>();
                if (serverItem && FileSysSvc.IsSupportExtInfo2())
                    AddPage<FileExtInfo2View>();
            }
            else
            {
                AddPage<FolderPropView>();
                if (serverItem)
                    AddPage<FolderQuotaView>();
            }
            if (serverItem)
                AddPage<PermissionView>();
        }

        /// <summary>
        /// Publishes SavePropertyWindowValue: each page saves what it changed.
        /// </summary>
        public void Save()
        {
            if (SavePropertyWindowValue != null)
                SavePropertyWindowValue(this, EventArgs.Empty);
        }

        /// <summary>关闭窗口</summary>
        public void OnCloseView()
        {
            CloseView();
        }

        /// <summary>
        /// Builds the page in this work item and shows it on a tab of its own title.
        /// </summary>
        private void AddPage<TView>()
        {
            TView view = WorkItem.SmartParts.AddNew<TView>();
            string title = ((ISmartPartInfoProvider)view).GetSmartPartInfo(typeof(SmartPartInfo)).Title;
            WorkItem.Workspaces[View.AddWorkSpace(title)].Show(view);
        }
    }
}
