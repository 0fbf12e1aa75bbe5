/*
 * Drives the log station view. Its commands query the log service with the view's search condition
 * and fill the view with LogItemRow wrappers, build a logon report through LogonItemFactory,
 * export the shown rows to a text file, and restore files recorded in backup log entries.
 * SelectedItemsChange re-evaluates whether the two restore commands are enabled, based on the
 * logon state and the view's items. Station events add the log menu and buttons when "LogStation"
 * is selected and call RemoveAll when it is deselected. Every service is fetched from the WorkItem
 * on each property access, so nothing is cached between calls.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI.Commands;
using Microsoft.Practices.CompositeUI.EventBroker;
using TeldaFen.Client.Infrastructure.Interface;
using TeldaFen.Interface;
using TeldaFen.Interface.Services;
using TeldaFen.Client.LogStation.LogonReport;
using TeldaFen.Client.LogStation.Constants;
using System.IO;
using TeldaFen.Client.UIServiceModule;

namespace TeldaFen.Client.LogStation
{
    public class LayoutViewPresenter : Presenter<ILayoutView>
    {
        /// <summary>
        /// Like the other service properties below, this returns whatever the WorkItem's service
        /// collection holds at the moment of access and is read again on every use.
        /// </summary>
        private IAccountManageService AccountManageService
        {
            get
            {
                return WorkItem.Services.Get<IAccountManageService>();
            }
        }

        private ILogService LogService
        {
            get
            {
                return WorkItem.Services.Get<ILogService>();
            }
        }

        public ITranslateAccountIdService TranslateSvc
        {
            get
            {
                return WorkItem.Services.Get<ITranslateAccountIdService>();
            }
        }

        public ILogOnService LogOnSvc
        {
            get
            {
                return WorkItem.Services.Get<ILogOnService>();
            }
        }

        public IBackupService BackupService
        {
            get
            {
                return WorkItem.Services.Get<IBackupService>();
            }
        }

        public IConfigProvideService ConfigProvideService
        {
            get
            {
                return WorkItem.Services.Get<IConfigProvideService>();
            }
        }

        public IFileManageService FileManageService
        {
            get
            {
                return WorkItem.Services.Get<IFileManageService>();
            }
        }

        /// <summary>
        /// Builds a fresh list on every read: one pair per OpCodeType value, keyed by its integer
        /// value and labelled with the translator's text; values the translator maps to null are
        /// left out.
        /// </summary>
        public List<KeyValuePair<int, string>> OperTypeList
        {
            get
            {
                List<KeyValuePair<int, string>> ret = new List<KeyValuePair<int, string>>();
                string transeledOp;
                foreach (OpCodeType type in Enum.GetValues(typeof(OpCodeType)))
                {
                    transeledOp = OpCodeTranslator.Instance[type];
                    if(transeledOp != null)
                        ret.Add(new KeyValuePair<int, string>((int)type, transeledOp));
                }
                return ret;
            }
        }

        /// <summary>
        /// Lists each account-service user as UserName(FullName) keyed by Id, then appends one last
        /// entry with id 0 and the AllItems resource text; for example, two users give three
        /// entries.
        /// </summary>
        public List<UserIdNamePair> UserList
        {
            get
            {
                List<UserIdNamePair> ret = new List<UserIdNamePair>();
                foreach (IVSNetUser user in this.AccountManageService.GetUsers())
                {
                    ret.Add(new UserIdNamePair(user.Id, user.UserName + "(" + user.FullName + ")"));
                }
                ret.Add(new UserIdNamePair(0, global::TeldaFen.Client.LogStation.Properties.Resources.AllItems));
                return ret;
            }
        }

        #region 界面响应 Command

        public override void OnViewReady()
        {
            base.OnViewReady();
        }

        public void OnCloseView()
        {
            this.CloseView();
        }

        /// <summary>
        /// True only when the logon state is SuccessNormal or SuccessAdmin and every selected item
        /// is a backup copy, move or make-dir entry; a single other entry in the selection, such as
        /// a logon record, makes the whole check false.
        /// </summary>
        private bool CanRestoreBackupFile()
        {
            if (LogOnSvc.State != LogOnResult.SuccessNormal && LogOnSvc.State != LogOnResult.SuccessAdmin)
                return false;
            bool hasTargetOp = false;
            foreach (ILogItem logitem in View.SelectedLogItems)
            {
                if (logitem.OpCode != OpCodeType.BackupCopyFile &&
                    logitem.OpCode != OpCodeType.BackupMoveFile &&
                    logitem.OpCode != OpCodeType.BackupMakeDir    //备份创建文件夹
                    )                                             //目前仅支持备份的创建/复制/移动文件的操作了   OpCodeType.BackupMoveFile 的恢复
                    return false;
                hasTargetOp = true;
            }
            // hasTargetOp stays false for an empty selection, so nothing selected means disabled.
            return hasTargetOp;
        }

        /// <summary>
        /// Unlike the selection check, one matching entry anywhere in the view's full item list is
        /// enough, and the loop stops at the first one found.
        /// </summary>
        private bool CanRestoreAllBackupFiles()//判断是否有可以恢复的制备份文件日志
        {
            if (LogOnSvc.State != LogOnResult.SuccessNormal && LogOnSvc.State != LogOnResult.SuccessAdmin)
                return false;

            bool hasTargetOp = false;
            foreach (ILogItem logitem in View.AllLogItems)
            {
                if (logitem.OpCode == OpCodeType.BackupCopyFile ||
                    logitem.OpCode == OpCodeType.BackupMoveFile ||
                    logitem.OpCode == OpCodeType.BackupMakeDir//备份文件夹
                        )
                {
                    hasTargetOp = true;
                    break;
                }
            }
            return hasTargetOp;
        }

        /// <summary>
        /// Looks up the two restore commands by their string names and sets each to Enabled or
        /// Disabled, so their state reflects the logon state and the view's items as of the last
        /// call.
        /// </summary>
        public void SelectedItemsChange()
        {
            Command cmd = WorkItem.Commands["RestoreBackupFile"];
            if (CanRestoreBackupFile())
                cmd.Status = CommandStatus.Enabled;
            else
                cmd.Status = CommandStatus.Disabled;

            cmd = WorkItem.Commands["RestoreAllBackupFiles"];
            if (CanRestoreAllBackupFiles())
                cmd.Status = CommandStatus.Enabled;
            else
                cmd.Status = CommandStatus.Disabled;
        }

        [CommandHandler(CommandNames.ViewLog)]
        public void ViewLogCommand(object sender, EventArgs args)
        {
            // The view is emptied first so that rows from the previous query are not mixed with
            // the new results.
            View.Clear();
            IPathTranslateService pathTrans = WorkItem.Services.Get<IPathTranslateService>();
            LogSeekCondition condition = View.Condition;
            // Start time, end time, user id and operation type from the view's current condition
            // go straight to the log service; each returned item is wrapped in a LogItemRow, which
            // translates the user, operation, IP and paths for display.
            foreach (ILogItem log in this.LogService.GetLogItems(condition.StartTime,
                                                                 condition.EndTime,
                                                                 condition.UserId,
                                                                 condition.OperType))
            { 
                LogItemRow row = new LogItemRow(log, pathTrans, this.TranslateSvc);
                View.AddLogItem(row);
            }
        }

        [CommandHandler(CommandNames.ViewLogonReport)]
        public void ViewLogonReportCommand(object sender, EventArgs args)
        {
            // Pairing of logon and logoff records happens in the factory; the presenter passes
            // only the condition's time range and user, ignoring its operation type, and hands the
            // same range to the view along with the items.
            LogonItemFactory factory = new LogonItemFactory(LogService, TranslateSvc);
            LogSeekCondition condition = View.Condition;
            IEnumerable<LogonItem> items =  factory.QueryLogonItems(condition.StartTime,
                                                                    condition.EndTime,
                                                                    condition.UserId);
            View.ShowLogonReport(condition.StartTime, condition.EndTime, items);
        }

        [CommandHandler(CommandNames.SaveLogToFile)]
        public void SaveLogToFileCommand(object sender, EventArgs args)
        {
            // Rows are taken as the view currently holds them, one ToString line each, and the
            // text is built before the dialog opens; on cancel nothing is written, otherwise
            // File.WriteAllText replaces any existing file at the chosen path.
            StringBuilder buffer = new StringBuilder();
            foreach (LogItemRow row in View.Rows)
            {
                buffer.AppendLine(row.ToString());
            }
            var dlg = new SaveFileDialog();
            dlg.Filter = "文本文件 (*.txt)|*.txt";
            dlg.RestoreDirectory = true;
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                File.WriteAllText(dlg.FileName, buffer.ToString());
            }
        }

        [CommandHandler("RestoreBackupFile")]
        public void RestoreBackupFileCmd(object sender, EventArgs args)
        {
            // Returns silently when the backup service reports that it is not available.
            if(!this.BackupService.IsAvailable())
                return;

            // backupFiles and targetFiles are filled in step, so index i of each describes one
            // restore: the backup path taken from the log's Result, and the server form of the
            // original path taken from OpInfo.
            List<string> backupFiles = new List<string>();
            List<string> targetFiles = new List<string>();
            string query;
            DialogResult dlgRst;
            foreach (ILogItem log in View.SelectedLogItems)
            {
                // The existence check uses OpInfo as stored in the log, before conversion to a
                // server path. Yes queues the item, No skips only that item, and Cancel leaves the
                // command without restoring anything, including items already queued.
                if(File.Exists(log.OpInfo))
                {
                    query = String.Format("目标文件<{0}>已存在, 要覆盖存在的文件吗?",log.OpInfo);
                    dlgRst = DevExpress.XtraEditors.XtraMessageBox.Show(query, "警告", MessageBoxButtons.YesNoCancel, 
                                                                        MessageBoxIcon.Warning,
                                                                        MessageBoxDefaultButton.Button2);
                    if (dlgRst == DialogResult.Cancel)
                        return;
                    if (dlgRst == DialogResult.Yes)
                    {
                        backupFiles.Add(log.Result);
                        targetFiles.Add(this.ConfigProvideService.ToServerPath(log.OpInfo));
                    } 
                }
                else
                {
                    backupFiles.Add(log.Result);
                    targetFiles.Add(this.ConfigProvideService.ToServerPath(log.OpInfo));
                }
                
            }
            // The lists are passed on even when every item was skipped. A null mission shows no
            // progress; otherwise the progress form runs modally for that mission id, and
            // afterwards the mission is read again from the file manage service.
            try
            {
                IMission mission = this.BackupService.RestoreBackupFiles(backupFiles, targetFiles);
                if (mission != null)
                {
                    //显示进度条
                    RestoreProcessForm prcForm = new RestoreProcessForm(FileManageService, mission.Id);
                    prcForm.ShowDialog();
                    mission = FileManageService.GetMission(mission.Id);
                    switch (mission.State)
                    {
                        case MissionState.Done:
                            break;
                    }
                }
            }
            catch (Exception Exp)
            {
                // Any exception raised while starting or tracking the restore is shown in a
                // message box with its text and is not rethrown.
                DevExpress.XtraEditors.XtraMessageBox.Show(Exp.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Follows the same flow as RestoreBackupFileCmd, but over every item in the view instead
        /// of the selection; only BackupCopyFile and BackupMoveFile entries are gathered, and other
        /// entries are passed over without a prompt.
        /// </summary>
        [CommandHandler("RestoreAllBackupFiles")]
        public void RestoreAllBackupFilesCmd(object sender, EventArgs args)
        {
            if(!this.BackupService.IsAvailable())
                return;
            List<string> backupFiles = new List<string>();
            List<string> targetFiles = new List<string>();
            string query;
            DialogResult dlgRst;
            foreach (ILogItem log in View.AllLogItems)
            {
                if (log.OpCode == OpCodeType.BackupCopyFile ||
                    log.OpCode == OpCodeType.BackupMoveFile)
                {
                    if (File.Exists(log.OpInfo))
                    {
                        query = String.Format("目标文件<{0}>已存在, 要覆盖存在的文件吗?", log.OpInfo);
                        dlgRst = DevExpress.XtraEditors.XtraMessageBox.Show(query, "警告", MessageBoxButtons.YesNoCancel,
                                                                            MessageBoxIcon.Warning,
                                                                            MessageBoxDefaultButton.Button2);
                        if (dlgRst == DialogResult.Cancel)
                            return;
                        if (dlgRst == DialogResult.Yes)
                        {
                            backupFiles.Add(log.Result);
                            targetFiles.Add(this.ConfigProvideService.ToServerPath(log.OpInfo));
                        }
                    }
                    else
                    {
                        backupFiles.Add(log.Result);
                        targetFiles.Add(this.ConfigProvideService.ToServerPath(log.OpInfo));
                    }
                }
            }
            try
            {
                IMission mission = this.BackupService.RestoreBackupFiles(backupFiles, targetFiles);

                if (mission != null)
                {
                    //显示进度条
                    RestoreProcessForm prcForm = new RestoreProcessForm(FileManageService, mission.Id);
                    prcForm.ShowDialog();
                    mission = FileManageService.GetMission(mission.Id);
                    switch (mission.State)
                    {
                        case MissionState.Done:
                            break;
                    }
                }
            }
            catch (Exception Exp)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(Exp.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        /// <summary>
        /// Runs on the UI thread for each StationSelected event and does nothing unless the event
        /// data is "LogStation"; otherwise it adds the log management top menu, a submenu item and
        /// button bound to the ViewLog command, and the custom toolbar button.
        /// </summary>
        [EventSubscription("StationSelected", ThreadOption.UserInterface)]
        public void OnStationSelected(object sender, System.EventArgs eventArgs)
        {
            if ((eventArgs as EventArgs<string>).Data != "LogStation")
                return;

            IShellUIExtensionService uiService = WorkItem.Services.Get<IShellUIExtensionService>();
            uiService.AddTopMenu(Properties.Resources.LogManage);
            uiService.AddSubmenuItemAndButton(Properties.Resources.LogManage,
                                              WorkItem.Commands[CommandNames.ViewLog],
                                              Properties.Resources.Query, Properties.Resources.page_white_find);
            uiService.AddCustomAppToolBarButton();
        }

        /// <summary>
        /// Counterpart of OnStationSelected: for "LogStation" only, it calls RemoveAll on the same
        /// shell UI extension service that the selection handler added the menu and buttons to.
        /// </summary>
        [EventSubscription("StationDeselecting", ThreadOption.UserInterface)]
        public void OnStationDeselecting(object sender, EventArgs<String> eventArgs)
        {
            if (eventArgs.Data != "LogStation")
                return;

            IShellUIExtensionService uiService = WorkItem.Services.Get<IShellUIExtensionService>();
            uiService.RemoveAll();
        }
    }
}
