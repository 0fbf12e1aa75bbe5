/*
 * Shows and edits the disk quota of the folder held in the work item's "PropertyItem" state.
 * OnViewSet registers the presenter as the work item's IDiskUsageDisplayService. OnViewReady then
 * loads the quota, passes it and the read-only mode to the view, and shows free space if a folder
 * size is already in state. QuotaChanged marks the page as modified through IModifyStateService,
 * and the "SavePropertyWindowValue" event then writes the quota.
 */
using System;
using Microsoft.Practices.CompositeUI.EventBroker;
using TeldaFen.Client.Infrastructure.Interface;
using TeldaFen.Interface.Services;
using TeldaFen.Interface;

namespace TeldaFen.Client.FilePropertyPart
{
    public class FolderQuotaViewPresenter:Presenter<IFolderQuotaView>, IDiskUsageDisplayService
    {
        private long _oldQuota;

        private IFolder Folder
        {
            get { return WorkItem.State["PropertyItem"] as IFolder; }
        }

        private ILogOnService LogOnSvc
        {
            get { return WorkItem.Services.Get<ILogOnService>(); }
        }

        private IFilePermissionService FilePmsSvc
        {
            get
            {
                return WorkItem.Services.Get<IFilePermissionService>();
            }
        }

        /// <summary>
        /// A missing or non-bool "PropertyReadOnly" entry counts as read-only, so the page stays
        /// locked unless false is stored.
        /// </summary>
        private bool ReadOnly
        {
            get {
                bool? ro  = WorkItem.State["PropertyReadOnly"] as bool?;
                if (ro.HasValue == false)
                    return true;
                else
                    return ro.Value;
            }
        }

        /// <summary>
        /// 指示此页内容是否有更新
        /// </summary>       
        private bool ModifyFlag
        {
            // The modified state is keyed by this type's full name, so the service keeps one flag
            // per presenter type.
            get { return WorkItem.Services.Get<IModifyStateService>().IsModified(GetType().FullName); }
            set { WorkItem.Services.Get<IModifyStateService>().ChangeModifyState(GetType().FullName, value); }
        }

        protected override void OnViewSet()
        {
            base.OnViewSet();
            WorkItem.Services.Add<IDiskUsageDisplayService>(this);
        }

        public override void OnViewReady()
        {
            base.OnViewReady();

            // The current user's private root takes its quota from the logged-on user rather than
            // from the folder quota lookup.
            if (Folder.FullPath == FilePmsSvc.GetPrivateRootPath(LogOnSvc.Me.Id))
                _oldQuota = LogOnSvc.Me.DiskQuota;
            else
                _oldQuota = FilePmsSvc.GetFolderDiskQuota(Folder.FullPath).Quota;

            View.Quota = _oldQuota;
            View.ReadOnly = ReadOnly;

            if(WorkItem.State["PropertyFolderSize"]!=null)
            {
                long size = (long)WorkItem.State["PropertyFolderSize"];
                this.DisplayFolderSize(size);
            }
        }

        public void OnCloseView()
        {
            CloseView();
        }

        public void QuotaChanged()
        {
            if (ReadOnly==false)
            {
                // Setting the quota back to its last saved value clears the flag, so saving then does
                // nothing.
                ModifyFlag = (_oldQuota != View.Quota);
            }
        }

        //保存文件夹配额    
        [EventSubscription("SavePropertyWindowValue", Thread = ThreadOption.UserInterface)]
        public void OnSavePropertyWindowValue(object sender, EventArgs eventArgs)
        {
            // Saves only when flagged. The saved value then becomes the baseline that QuotaChanged
            // compares against.
            if (ModifyFlag)
            {
                FilePmsSvc.SetFolderDiskQuota(Folder.FullPath, View.Quota);
                _oldQuota = View.Quota;
                ModifyFlag = false;

            }
        }

        [EventSubscription("PropertyPagesReadonlyChanged", Thread = ThreadOption.UserInterface)]
        public void OnPropertyPagesReadonlyChanged(object sender, EventArgs eventArgs)
        {
            View.ReadOnly = ReadOnly;
        }

        public void DisplayFolderSize(long size)
        {
            // A quota of zero or less leaves the view's free space unchanged.
            if (_oldQuota <= 0)
                return;

            // Free space is the quota minus the used size, floored at zero: a quota of 100 with a
            // size of 150 gives 0.
            long freesize = _oldQuota - size;
            if (freesize < 0)
                freesize = 0;

            View.FreeSpace = freesize;
        }
    }
}
