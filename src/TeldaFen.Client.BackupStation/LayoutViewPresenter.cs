/*
 * Presents the backup station's job list. It publishes work-item-scoped events that drive the
 * attachment file list part, and it handles the commands for creating, modifying, running and
 * deleting backup jobs. The view's NewBackupJobMode and ModifyBackupJobMode flags are the shared
 * state: each command handler sets or clears them and then calls UpdateCommandsStatus, so command
 * enablement follows the mode. RefreshJobs resets the attachment list and the job display after
 * every change. Job operations go through IBackupService using the selected job's Id.
 */
using System;
using System.Collections.Generic;
using TeldaFen.Client.Infrastructure.Interface;
using TeldaFen.Client.BackupStation;
using TeldaFen.Interface.Services;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.Commands;
using DevExpress.XtraEditors;
using TeldaFen.Client.FileSelectedPart;
using TeldaFen.Client.FileListPart;
using TeldaFen.Client.UIServiceModule;
using TeldaFen.Interface;
using System.Windows.Forms;
using System.Diagnostics;

namespace TeldaFen.Client.BackupStation
{
    public class LayoutViewPresenter : Presenter<ILayoutView>
    {
        /// <summary>
        /// 获取附件文件列表事件。
        /// </summary>
        [EventPublication("GetAttachmentFileList", PublicationScope.WorkItem)]
        public event EventHandler<AttachmentFileListEventArgs> GetAttachmentFileList;

        [EventPublication("ClearAttachmentFileList", PublicationScope.WorkItem)]
        public event EventHandler<EventArgs> ClearAttachmentFileList;

        /// <summary>
        /// The topic string is "AttachmentFileList", not the event's name, so subscribers must use
        /// that topic to receive the added files.
        /// </summary>
        [EventPublication("AttachmentFileList", PublicationScope.WorkItem)]
        public event EventHandler<TeldaFen.Client.Infrastructure.Interface.EventArgs<List<IBasicFile>>> AddAttachmentFileList;

        [EventPublication("EnableAttachmentFileListView", PublicationScope.WorkItem)]
        public event EventHandler<EventArgs> EnableAttachmentFileListView;

        /// <summary>
        /// Each of these service properties looks the service up in WorkItem.Services on every
        /// access rather than keeping it.
        /// </summary>
        public TeldaFen.Interface.Services.ILogOnService LogOnSvc
        {
            get { return this.WorkItem.Services.Get<TeldaFen.Interface.Services.ILogOnService>(); }
        }
        public IDataStructProvideService DataProvider
        {
            get { return this.WorkItem.Services.Get<IDataStructProvideService>(); }
        }
        public TeldaFen.Interface.Services.IBackupService BackupService
        {
            get { return this.WorkItem.Services.Get<TeldaFen.Interface.Services.IBackupService>(); }
        }
        public TeldaFen.Interface.Services.IFileManageService FileManageService
        {
             get { return this.WorkItem.Services.Get<TeldaFen.Interface.Services.IFileManageService>(); }
        }
        public IFileSystemService FileSystemService
        {
            get { return this.WorkItem.Services.Get<IFileSystemService>(); }
        }
        public IConfigProvideService ConfigProvideSvc
        {
            get { return this.WorkItem.Services.Get<IConfigProvideService>(); }
        }

        /// <summary>
        /// Builds a new list on each get, pairing the ids 1, 2 and 10 to 13 with localized labels,
        /// so callers can bind or change it without affecting other callers.
        /// </summary>
        public List<KeyValuePair<int, string>> ScheduleTypeList
        {
            get
            {
                List<KeyValuePair<int, string>> list = new List<KeyValuePair<int, string>>();
                list.Add(new KeyValuePair<int, string>(1, Properties.Resources.Manual));
                list.Add(new KeyValuePair<int, string>(2, Properties.Resources.SpecialTime));
                list.Add(new KeyValuePair<int, string>(10, Properties.Resources.Daily));
                list.Add(new KeyValuePair<int, string>(11, Properties.Resources.Weekly));
                list.Add(new KeyValuePair<int, string>(12, Properties.Resources.Monthly));
                list.Add(new KeyValuePair<int, string>(13, Properties.Resources.Yearly));
                return list;
            }
        }
        /// <summary>
        /// Keys 0 to 6 run from Sunday to Saturday, in that order.
        /// </summary>
        public List<KeyValuePair<int, string>> WeekList
        {
            get
            {
                List<KeyValuePair<int, string>> list = new List<KeyValuePair<int, string>>();
                list.Add(new KeyValuePair<int, string>(0, "星期日"));
                list.Add(new KeyValuePair<int, string>(1, "星期一"));
                list.Add(new KeyValuePair<int, string>(2, "星期二"));
                list.Add(new KeyValuePair<int, string>(3, "星期三"));
                list.Add(new KeyValuePair<int, string>(4, "星期四"));
                list.Add(new KeyValuePair<int, string>(5, "星期五"));
                list.Add(new KeyValuePair<int, string>(6, "星期六"));
                return list;
            }
        }
        public List<KeyValuePair<int, string>> MonthList
        {
            get
            {
                List<KeyValuePair<int, string>> list = new List<KeyValuePair<int, string>>();
                // Produces 31 entries keyed 1 to 31; for example, i = 0 gives the entry (1, "1日").
                for (int i = 0; i < 31; i++)
                {
                    list.Add(new KeyValuePair<int, string>(i + 1, string.Format("{0}日", i + 1)));
                }
                return list;
            }
        }

        /// <summary>
        /// Id 1 pairs with the copy label and id 2 with the move label.
        /// </summary>
        public List<KeyValuePair<int, string>> CopyModeList
        {
            get
            {
                List<KeyValuePair<int, string>> list = new List<KeyValuePair<int, string>>();
                list.Add(new KeyValuePair<int, string>(1, Properties.Resources.BackupCopy));
                list.Add(new KeyValuePair<int, string>(2, Properties.Resources.BackupMove));
                return list;
            }
        }

        public override void OnViewReady()
        {
            base.OnViewReady();
            // Init runs before RefreshJobs, so the view is set up before the jobs load and before
            // command states read its mode flags.
            View.Init();
            try
            {
                RefreshJobs();
                UpdateCommandsStatus();
            }
            catch (System.Exception)
            {
            }
        }

        public void OnCloseView()
        {
            this.CloseView();
        }

        /// <summary>
        /// Raises the event only when there are subscribers; an exception from a subscriber is
        /// rethrown to the caller.
        /// </summary>
        protected virtual void FireGetAttachmentFileList(AttachmentFileListEventArgs eventArgs)
        {
            if (this.GetAttachmentFileList != null)
            {
                try
                {
                    this.GetAttachmentFileList(this, eventArgs);
                }
                catch (Exception exc)
                {
                    exc.GetHashCode();
                    throw;
                }
            }
        }

        protected virtual void FireClearAttachmentFileList(EventArgs eventArgs)
        {
            if (this.ClearAttachmentFileList != null)
            {
                try
                {
                    this.ClearAttachmentFileList(this, eventArgs);
                }
                catch (Exception exc)
                {
                    exc.GetHashCode();
                    throw;
                }
            }
        }

        /// <summary>
        /// Does nothing when no subscriber is attached.
        /// </summary>
        protected virtual void FireAddAttachmentFileList(List<IBasicFile> data)
        {
            if (this.AddAttachmentFileList != null)
            {
                this.AddAttachmentFileList(this, new EventArgs<List<IBasicFile>>(data));
            }
        }

        /// <summary>
        /// The flag travels in an EventArgs&lt;bool&gt; through the plain
        /// EventHandler&lt;EventArgs&gt; signature, so subscribers must cast the args to read it.
        /// </summary>
        protected virtual void FireEnableAttachmentFileListView(bool enable)
        {
            if (this.EnableAttachmentFileListView != null)
            {
                this.EnableAttachmentFileListView(this, new EventArgs<bool>(enable));
            }
        }

        public void ClearAttachmentView()
        {
            EventArgs eventArgs = new EventArgs();
            FireClearAttachmentFileList(eventArgs);
        }

        /// <summary>
        /// DisableAddFiles on the active part of BackupItemsWorkspace is false only while the files
        /// are published, and it is set back to true afterwards.
        /// </summary>
        public void AddAttachmentFileListToView(List<IBasicFile> list)
        {
            AddMsgAttachmentFileListView view = WorkItem.Workspaces["BackupItemsWorkspace"].ActiveSmartPart as AddMsgAttachmentFileListView;
            view.DisableAddFiles = false;
            FireAddAttachmentFileList(list);
            view.DisableAddFiles = true;
        }

        /// <summary>
        /// The steps run in order: the attachment list is cleared, the jobs reload, and the
        /// selected job's attachments and detail are shown. The list view is disabled last and
        /// stays disabled until NewBackupJobCmd or ModifyBackupJobCmd enables it again.
        /// </summary>
        public void RefreshJobs()
        {
            ClearAttachmentView();
            View.RefreshBackupJobs();
            View.ShowSelectedAttachmentFileList();
            View.ShowSelectedJobDetail();
            FireEnableAttachmentFileListView(false);
        }

        /// <summary>
        /// Returns true at the first file whose FullPath FileSystemService reports as a
        /// private-section item, and false for an empty list.
        /// </summary>
        private bool HavePrivateFiles(List<IBasicFile> list)
        {
            foreach (IBasicFile file in list)
            {
                if (FileSystemService.IsPrivateSectionItem(file.FullPath))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// For example, with NewBackupJobMode set, AddAttachment and AddToBackupJobs are enabled
        /// and the other four are disabled. With neither mode set and jobs listed, AddAttachment
        /// and AddToBackupJobs are disabled, while NewBackupJob, DeleteBackupJob, ModifyBackupJob
        /// and ExecBackupJob are enabled.
        /// </summary>
        public void UpdateCommandsStatus()
        {
            WorkItem.Commands["AddAttachment"].Status = ( View.NewBackupJobMode || View.ModifyBackupJobMode ) ? CommandStatus.Enabled : CommandStatus.Disabled;
            WorkItem.Commands["NewBackupJob"].Status = ( View.NewBackupJobMode ) ? CommandStatus.Disabled : CommandStatus.Enabled;
            WorkItem.Commands["AddToBackupJobs"].Status = ( View.NewBackupJobMode || View.ModifyBackupJobMode ) ? CommandStatus.Enabled : CommandStatus.Disabled;

            // These three also need at least one job in the list, so an empty list disables them
            // even when neither mode is set.
            WorkItem.Commands["DeleteBackupJob"].Status = ( !View.NewBackupJobMode && !View.ModifyBackupJobMode && View.HaveBackupJobsInList ) ? CommandStatus.Enabled : CommandStatus.Disabled;
            WorkItem.Commands["ModifyBackupJob"].Status = ( !View.NewBackupJobMode && !View.ModifyBackupJobMode && View.HaveBackupJobsInList ) ? CommandStatus.Enabled : CommandStatus.Disabled;
            WorkItem.Commands["ExecBackupJob"].Status = ( !View.NewBackupJobMode && !View.ModifyBackupJobMode && View.HaveBackupJobsInList ) ? CommandStatus.Enabled : CommandStatus.Disabled;
        }

        /// <summary>
        /// The station id compared here matches the ID that Module.Load gives this work item, so
        /// selections of other stations are ignored.
        /// </summary>
        [EventSubscription("StationSelected", ThreadOption.UserInterface)]
        public void OnStationSelected(object sender, EventArgs eventArgs)
        {
            // The handler takes plain EventArgs and casts them to EventArgs<string> to read the
            // station id.
            if ( (eventArgs as EventArgs<string>).Data != "BackupStation")
                return;

            // IShellUIExtensionService is the service that ModuleController.AddServices registers
            // on this work item.
            IShellUIExtensionService service = WorkItem.Services.Get<IShellUIExtensionService>();
            service.AddCustomAppToolBarButton();
        }

        [EventSubscription("StationDeselecting", ThreadOption.UserInterface)]
        public void OnStationDeselecting(object sender, EventArgs<string> eventArgs)
        {
            if (eventArgs.Data != "BackupStation")
                return;

            IShellUIExtensionService service = WorkItem.Services.Get<IShellUIExtensionService>();
            // Removes everything this extension service added, when the backup station is being
            // left.
            service.RemoveAll();
        }

        [CommandHandler("AddAttachment")]
        public void AddAttachmentCmd(object sender, EventArgs args)
        {
            // The file-selection module runs in a child of the parent work item while
            // DisableAddFiles is false; the flag is set back to true after the module returns.
            AddMsgAttachmentFileListView view = WorkItem.Workspaces["BackupItemsWorkspace"].ActiveSmartPart as AddMsgAttachmentFileListView;
            view.DisableAddFiles = false;

            ControlledWorkItem<TeldaFen.Client.FileSelectedPart.ModuleController> wkItem = this.WorkItem.Parent.WorkItems.AddNew<ControlledWorkItem<TeldaFen.Client.FileSelectedPart.ModuleController>>();
            // start working
            wkItem.State["FolderTreeLocalMode"] = false;
            wkItem.Controller.Run();
            // The child work item is terminated as soon as Run returns, so each command creates a
            // fresh one.
            wkItem.Terminate();

            view.DisableAddFiles = true;
        }

        [CommandHandler("NewBackupJob")]
        public void NewBackupJobCmd(object sender, EventArgs args)
        {
            // The mode flag is set before UpdateCommandsStatus so command states reflect new-job
            // mode; for example, NewBackupJob becomes disabled.
            View.NewBackupJobMode = true;
            UpdateCommandsStatus();
            
            ClearAttachmentView();

            View.NewBackupJob();
            
            // Enabling the attachment list view comes last, after the list was cleared and the
            // view prepared the new job.
            FireEnableAttachmentFileListView(true);
        }

        [CommandHandler("AddToBackupJobs")]
        public void AddToBackupJobsCmd(object sender, EventArgs args)
        {
            // The args start empty; subscribers to GetAttachmentFileList fill FileList with the
            // files currently in the attachment part.
            AttachmentFileListEventArgs eventArgs = new AttachmentFileListEventArgs();
            FireGetAttachmentFileList(eventArgs);

            bool forceManual = false;
            // Any private-section file sets forceManual, which is passed to whichever save path
            // runs below.
            if (HavePrivateFiles(eventArgs.FileList))
            {
                forceManual = true;
            }

            // If neither mode is set, nothing is saved, but the refresh and reset below still run.
            if (View.NewBackupJobMode)
            {
                View.AddToBackupJobs( eventArgs.FileList, forceManual );
            }
            else if (View.ModifyBackupJobMode)
            {
                View.ModifyBackupJob(eventArgs.FileList, forceManual);

            }
            RefreshJobs();
            // The flags are cleared after RefreshJobs and before UpdateCommandsStatus; calling
            // UpdateCommandsStatus earlier would leave the commands in the editing state.
            View.NewBackupJobMode = false;
            View.ModifyBackupJobMode = false;
            UpdateCommandsStatus();
        }

        [CommandHandler("RefreshBackupJobs")]
        public void RefreshBackupJobsCmd(object sender, EventArgs args)
        {
            // This is the same reset as after saving: the job list reloads, both mode flags are
            // cleared, and command states are recomputed.
            RefreshJobs();
            View.NewBackupJobMode = false;
            View.ModifyBackupJobMode = false;
            UpdateCommandsStatus();
        }

        [CommandHandler("ModifyBackupJob")]
        public void ModifyBackupJobCmd(object sender, EventArgs args)
        {
            // Unlike NewBackupJobCmd, this does not clear the attachment list, and it enables the
            // job controls directly.
            View.ModifyBackupJobMode = true;
            View.EnableJobControls(true);
            UpdateCommandsStatus();
            FireEnableAttachmentFileListView(true);
        }

        [CommandHandler("ExecBackupJob")]
        public void ExecBackupJobCmd(object sender, EventArgs args)
        {
            // Uses the selected job's Id. When the list is empty, UpdateCommandsStatus keeps this
            // command disabled.
            IBackupParam selectedJob = View.GetSelectedJob();

            try
            {
                
                // When the service returns a mission, a modal BackupProcessForm follows it by
                // mission Id, and the mission is fetched again after the dialog closes.
                IMission mission = BackupService.ExecBackupJob(selectedJob.Id);
                if (mission != null)
                {
                    BackupProcessForm form = new BackupProcessForm(FileManageService, mission.Id);
                    form.ShowDialog();

                    mission = FileManageService.GetMission(mission.Id);
                }
            }
            catch (Exception ex)
            {
                // The message and any inner exception go to the trace output before the message is
                // mapped to a notice for the user.
                Trace.WriteLine("    Exception <" + ex.Message + ">");
                if (ex.InnerException != null)
                {
                    Trace.WriteLine("    InnerException <" + ex.InnerException.ToString() + ">");
                }

                // Known service failures are recognized by a substring of the exception message.
                // For example, a message containing "Target dir not found" shows the matching
                // notice, and the method then goes on to the refresh.
                if (ex.Message.Contains("Backup device not mounted"))
                {
                    XtraMessageBox.Show("未挂载备份设备");
                }
                else if (ex.Message.Contains("Source file/dir not found"))
                {
                    XtraMessageBox.Show("未找到源文件");
                }
                else if (ex.Message.Contains("Target dir not found"))
                {
                    XtraMessageBox.Show("未找到目标目录");
                }
                else if (ex.Message.Contains("Target dir have file with same name"))
                {
                    XtraMessageBox.Show("目标目录有同名文件");
                }
                else
                {
                    // Any other failure is rethrown as an InvalidOperationException that carries
                    // only the message, so the refresh below is skipped.
                    throw new InvalidOperationException(ex.Message);
                }
            }

            RefreshJobs();
            UpdateCommandsStatus();
        }

        [CommandHandler("DeleteBackupJob")]
        public void DeleteBackupJobCmd(object sender, EventArgs args)
        {
            // No is the default button, so pressing Enter cancels; only a No result returns early.
            if (XtraMessageBox.Show(Properties.Resources.QuestionDeleteBackupJob, Properties.Resources.ConfirmDeleteBackupJob, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
            {
                return;
            }

            IBackupParam selectedJob = View.GetSelectedJob();
            
            // Deletes the job by its Id, then reloads the list and recomputes command states,
            // which disables Delete, Modify and Exec if no jobs remain.
            BackupService.DeleteBackupJob(selectedJob.Id);
            RefreshJobs();
            UpdateCommandsStatus();
        }
    }
}
