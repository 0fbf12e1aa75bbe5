/*
 * Presenter for the backup browser view. It resolves platform services from the WorkItem,
 * initializes the view once it is ready, and restores files from their last backups. A restore
 * looks up each file's newest backup log and asks before overwriting an existing target. It then
 * builds parallel source and destination lists, starts one restore mission and shows its progress
 * modally. FileRowBindWrapper adapts a file-info object to the row interface used for binding.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using TeldaFen.Interface;
using TeldaFen.Interface.Services;
using TeldaFen.Client.Infrastructure.Interface;
using TeldaFen.Client.BackupStation.Constants;
using TeldaFen.Client.UIServiceModule;

namespace TeldaFen.Client.BackupStation
{
    public class BrowserViewPresenter : Presenter<IBrowserView>
    {
        private IImageListProvider _imageProvider;

        /// <summary>
        /// These service properties query WorkItem.Services on every access instead of caching the
        /// result; only ImageProvider keeps the instance it found.
        /// </summary>
        public ILogOnService LogOnSvc
        {
            get { return WorkItem.Services.Get<ILogOnService>(); }
        }
        public IDataStructProvideService DataProvider
        {
            get { return WorkItem.Services.Get<IDataStructProvideService>(); }
        }
        public IBackupService BackupService
        {
            get { return WorkItem.Services.Get<IBackupService>(); }
        }
        public IFileManageService FileManageService
        {
            get { return WorkItem.Services.Get<IFileManageService>(); }
        }
        public IFileSystemService FileSystemService
        {
            get { return WorkItem.Services.Get<IFileSystemService>(); }
        }
        public IConfigProvideService ConfigProvideSvc
        {
            get{ return WorkItem.Services.Get<IConfigProvideService>();}
        }
        public IImageListProvider ImageProvider
        {
            get
            {
                // A null result is not remembered, so the lookup is retried on the next access
                // until a provider is registered.
                if (_imageProvider == null)
                {
                    _imageProvider = WorkItem.Services.Get<IImageListProvider>();
                }
                return _imageProvider;
            }
        }
       
        public override void OnViewReady()
        {
            base.OnViewReady();
            // Runs after the base presenter's ready handling, so the view initializes with the
            // presenter already attached.
            View.Init();
        }

        public void OnCloseView()
        {        
            base.CloseView();
        }

        /// <summary>
        /// 恢复指定文件
        /// </summary>
        /// <param name="listFiles">要恢复的文件列表</param>
        public void Restore(ArrayList listFiles)
        {
            // srcFiles and dstFiles stay index-aligned: entry i in each describes the same file,
            // with the backup location from Result and the original path from OpInfo.
            List<string> srcFiles = new List<string>();
            List<string> dstFiles = new List<string>();
            bool bValid = true;

            foreach (string file in listFiles)
            {
                ILogItem logItem = BackupService.GetLastBackupLog(file);
                if (logItem == null)
                {
                    string msg = string.Format("文件<{0}>的备份条目不存在", file);
                    XtraMessageBox.Show(msg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    bValid = false;
                    // The first file with no backup log cancels the whole batch. Files already
                    // checked are not restored either, because bValid blocks the mission.
                    break;
                }
                // The existence check uses OpInfo as a client-side path, before it is converted
                // with ToServerPath for the destination list.
                if (File.Exists(logItem.OpInfo))
                {
                    string msg = string.Format("目标文件<{0}>已存在, 要覆盖存在的文件吗?", logItem.OpInfo);
                    DialogResult r = XtraMessageBox.Show(msg, "警告",
                                   MessageBoxButtons.YesNo,
                                   MessageBoxIcon.Warning,
                                   MessageBoxDefaultButton.Button2);
                    // Declining an overwrite for any single file cancels the entire restore. No is
                    // the default button, so pressing Enter cancels.
                    if (r == DialogResult.No)
                    {
                        bValid = false;
                        break;
                    }
                    srcFiles.Add(logItem.Result);
                    dstFiles.Add(ConfigProvideSvc.ToServerPath(logItem.OpInfo));
                }
                else
                {
                    srcFiles.Add(logItem.Result);
                    dstFiles.Add(ConfigProvideSvc.ToServerPath(logItem.OpInfo));
                }
            }
            if (bValid)
            {
                try
                {
                    // The whole validated batch goes into one call. If it returns no mission, no
                    // progress dialog is shown.
                    IMission mission = BackupService.RestoreBackupFiles(srcFiles, dstFiles);
                    if (mission != null)
                    {
                        RestoreProcessForm restoreForm = new RestoreProcessForm(FileManageService, mission.Id);
                        // ShowDialog blocks here until the progress form is closed.
                        restoreForm.ShowDialog();
                        mission = FileManageService.GetMission(mission.Id);
                    }
                }
                catch (Exception e)
                {
                    // Failures while starting or tracking the restore are reported in a message
                    // box and not rethrown to the caller.
                    XtraMessageBox.Show(e.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
    }

    /// <summary>
    /// 绑定类
    /// </summary>
    class FileRowBindWrapper : IFileRow
    {
        private IFileInfo _fileInfo;
        public FileRowBindWrapper(IFileInfo fileInfo)
        {
            _fileInfo = fileInfo;
        }
        IFileInfo IFileRow.FileInfo
        {
            get { return _fileInfo; }
        }
        string IFileRow.Name
        {
            get { return _fileInfo.Name; }
        }
        long IFileRow.Length
        {
            get { return _fileInfo.Length; }
        }
        DateTime IFileRow.ModifyTime
        {
            get { return _fileInfo.ModifyTime; }
        }
    }
}
