/*
 * Shows the backup jobs in a grid, lets a job's title, copy mode, schedule, first-run date and
 * overwrite flag be edited, and sends the result to the backup service through the injected
 * presenter. The presenter must be set before Load, because Load, InitControls and every
 * ILayoutView member read its lists and services. The presenter later calls Init to tie the
 * toolbar buttons to work item commands. Selecting a row loads that job's source files into the
 * attachment view and its settings into the editors. Two flags stop the row-focus and date-change
 * handlers from reacting while the view rebinds the grid or sets the date itself.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.SmartParts;
using TeldaFen.Interface;
using Microsoft.Practices.ObjectBuilder;
using TeldaFen.Client.UIServiceModule;
namespace TeldaFen.Client.BackupStation
{
    [SmartPart]
    public partial class LayoutView : DevExpress.XtraEditors.XtraUserControl,ILayoutView
    {
        #region ILayoutView Members
        /// <summary>
        /// Set by the presenter through ILayoutView. Both this flag and the next are cleared here
        /// only when the user moves to another job row.
        /// </summary>
        bool _newBackupJobMode=false;
        bool _modifyBackupJobMode=false;
        bool ILayoutView.NewBackupJobMode
        {
            get
            {
                return _newBackupJobMode;
            }
            set
            {
                _newBackupJobMode=value;
            }
        }
        bool ILayoutView.ModifyBackupJobMode
        {
            get
            {
                return _modifyBackupJobMode;
            }
            set
            {
                _modifyBackupJobMode = value;
            }
        }
        #endregion

        /// <summary>
        /// Injected through the setter below. The designer's Dispose disposes it along with the
        /// components.
        /// </summary>
        LayoutViewPresenter _presenter;
        /// <summary>
        /// The setter links the presenter back to this view, so any View access in the presenter
        /// before injection finds no view.
        /// </summary>
        [CreateNew]
        public  LayoutViewPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }
        public LayoutView()
        {
            InitializeComponent();
            // The constructor sets no presenter, so work that needs it waits for Load, when
            // injection has already happened.
            this.Load += new EventHandler(LayoutView_Load);
            // Renames the deck workspace from its designer name, since it is found by name when
            // smart parts are shown in it.
            this.backupItemsWorkspace.Name = "BackupItemsWorkspace";
        }

        #region Event handler

        /// <summary>
        /// Order matters: the shared layout service styles the control first, then the presenter
        /// prepares its lists, and only then does InitControls bind the look-ups to those lists.
        /// </summary>
        void LayoutView_Load(object sender, EventArgs e)
        {
            this._presenter.WorkItem.Services.Get<IUILayout>().InitUILayout(this);

            _presenter.OnViewReady();
            InitControls();
        }
        /// <summary>
        /// Binds the schedule look-up to the presenter's key/value list: Key is the stored int and
        /// Value the shown text. The start value is SpecialTime.
        /// </summary>
        void InitScheduleTypeComboBox()
        {
            this.cmbScheduleType.Properties.DataSource = _presenter.ScheduleTypeList;
            this.cmbScheduleType.Properties.ValueMember = "Key";
            this.cmbScheduleType.Properties.DisplayMember = "Value";
            this.cmbScheduleType.Properties.ShowHeader = false;
            DevExpress.XtraEditors.Controls.LookUpColumnInfo colName = new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value");
            this.cmbScheduleType.Properties.Columns.Add(colName);
            this.cmbScheduleType.EditValue = (int)BackupScheduleType.SpecialTime;
        }
        /// <summary>
        /// Same key/value binding as the schedule look-up, over the copy-mode list, starting at
        /// Copy.
        /// </summary>
        void InitBackupTypeComboBox()
        {
            this.cmbBackupType.Properties.DataSource = _presenter.CopyModeList;
            this.cmbBackupType.Properties.ValueMember = "Key";
            this.cmbBackupType.Properties.DisplayMember = "Value";
            this.cmbBackupType.Properties.ShowHeader = false;

            DevExpress.XtraEditors.Controls.LookUpColumnInfo colName = new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value");
            this.cmbBackupType.Properties.Columns.Add(colName);

            this.cmbBackupType.EditValue = (int)BackupCopyMode.Copy;
        }
        /// <summary>
        /// Rebuilds the week/month picker to match the current schedule type. It resets the editor
        /// and clears its columns first, so a switch from the month list to the week list leaves no
        /// old column or value behind. The selection is taken from the first-run date, so the
        /// picker's change handler finds them equal and does not move the date.
        /// </summary>
        void RefreshWeekMonthComboBox()
        {
            this.cmbWeekMonth.Reset();
            this.cmbWeekMonth.Properties.Columns.Clear();
            // Casts EditValue straight to int, so the schedule look-up must already hold a value
            // when this runs.
            if ((int)cmbScheduleType.EditValue == (int)BackupScheduleType.Monthly)
            {
                this.cmbWeekMonth.Properties.DataSource = _presenter.MonthList;
                this.cmbWeekMonth.Properties.ValueMember = "Key";
                this.cmbWeekMonth.Properties.DisplayMember = "Value";
                this.cmbWeekMonth.Properties.ShowHeader = false;

                DevExpress.XtraEditors.Controls.LookUpColumnInfo colName = new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value");
                this.cmbWeekMonth.Properties.Columns.Add(colName);
                // Monthly uses the day of the month: a first-run date on the 15th selects key 15.
                this.cmbWeekMonth.EditValue = this.dateBackup.DateTime.Day;
            }
            else if ((int)cmbScheduleType.EditValue == (int)BackupScheduleType.Weekly)
            {
                this.cmbWeekMonth.Properties.DataSource = _presenter.WeekList;
                this.cmbWeekMonth.Properties.ValueMember = "Key";
                this.cmbWeekMonth.Properties.DisplayMember = "Value";
                this.cmbWeekMonth.Properties.ShowHeader = false;

                DevExpress.XtraEditors.Controls.LookUpColumnInfo colName = new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value");
                this.cmbWeekMonth.Properties.Columns.Add(colName);
                // Weekly uses the DayOfWeek number, which counts Sunday as 0 and Saturday as 6, so
                // a Wednesday selects key 3.
                this.cmbWeekMonth.EditValue = (int)this.dateBackup.DateTime.DayOfWeek;
            }
            else
            {
                // Any other schedule type leaves the picker with no list.
                this.cmbWeekMonth.Properties.DataSource = null;
            }
        }
        /// <summary>
        /// Replaces the designer's captions with the localized resource strings, then fills the
        /// look-ups and locks the job editors until a job is created or chosen.
        /// </summary>
        private void InitControls()
        {
            this.btnCurrentJob.Text=TeldaFen.Client.BackupStation.Properties.Resources.CurrentJob;
            this.lblWeekMonth.Text=TeldaFen.Client.BackupStation.Properties.Resources.BackupDate;
            this.checkOverwrite.Properties.Caption=TeldaFen.Client.BackupStation.Properties.Resources.AutoOverwrite;
            this.btnRestore.Text = TeldaFen.Client.BackupStation.Properties.Resources.Restore;
            this.btnAddSrcFiles.Text = TeldaFen.Client.BackupStation.Properties.Resources.AddBackupFiles;
            this.btnModifyBackup.Text =TeldaFen.Client.BackupStation.Properties.Resources.ModifyBackupJob;
            this.btnRefresh.Text = TeldaFen.Client.BackupStation.Properties.Resources.Refresh;
            this.btnDelBackup.Text = TeldaFen.Client.BackupStation.Properties.Resources.DelBackupJob;
            this.lblBackupTitle.Text = TeldaFen.Client.BackupStation.Properties.Resources.Title;
            this.lblBackupType.Text = TeldaFen.Client.BackupStation.Properties.Resources.BackupType;
            this.btnBackupNow.Text = TeldaFen.Client.BackupStation.Properties.Resources.Manual;
            this.btnAddToJob.Text = TeldaFen.Client.BackupStation.Properties.Resources.AddToJob;
            this.btnNewBackup.Text = TeldaFen.Client.BackupStation.Properties.Resources.NewBackupJob;
            this.lblScheduleType.Text = TeldaFen.Client.BackupStation.Properties.Resources.Schedule;
            this.lblTime.Text = TeldaFen.Client.BackupStation.Properties.Resources.Time;
            this.lblDate.Text = TeldaFen.Client.BackupStation.Properties.Resources.FirstRunDate;
            this.btnMount.Text = TeldaFen.Client.BackupStation.Properties.Resources.MountDevice;
            this.colId.Caption = TeldaFen.Client.BackupStation.Properties.Resources.Id;
            this.colTitle.Caption = TeldaFen.Client.BackupStation.Properties.Resources.Title;
            this.colScheduleType.Caption = TeldaFen.Client.BackupStation.Properties.Resources.Schedule;
            this.colScheduleDateTime.Caption = TeldaFen.Client.BackupStation.Properties.Resources.Time;
            this.colCopyMode.Caption = TeldaFen.Client.BackupStation.Properties.Resources.BackupType;
            this.colState.Caption = TeldaFen.Client.BackupStation.Properties.Resources.LastState;
            InitScheduleTypeComboBox();
            InitBackupTypeComboBox();
            ((ILayoutView)this).EnableJobControls(false);
            RefreshWeekMonthComboBox();

            // Restore is available only to an admin log-on, and only when calling
            // MountBackupDevice with null returns 1. btnMount_Click runs the same test again after
            // a mount attempt.
            this.btnRestore.Enabled = _presenter.LogOnSvc.State == LogOnResult.SuccessAdmin && _presenter.BackupService.MountBackupDevice(null) == 1;
            this.btnMount.Enabled = _presenter.LogOnSvc.State == LogOnResult.SuccessAdmin;
        }
        /// <summary>
        /// Ties each toolbar button's Click to a work item command by name. It runs from
        /// ILayoutView.Init, not from Load, so before Init these buttons raise no command.
        /// </summary>
        private void InitEvent()
        {
            _presenter.WorkItem.Commands["AddAttachment"].AddInvoker(this.btnAddSrcFiles, "Click");
            _presenter.WorkItem.Commands["NewBackupJob"].AddInvoker(this.btnNewBackup, "Click");
            _presenter.WorkItem.Commands["AddToBackupJobs"].AddInvoker(this.btnAddToJob, "Click");
            _presenter.WorkItem.Commands["RefreshBackupJobs"].AddInvoker(this.btnRefresh, "Click");
            _presenter.WorkItem.Commands["DeleteBackupJob"].AddInvoker(this.btnDelBackup, "Click");
            _presenter.WorkItem.Commands["ModifyBackupJob"].AddInvoker(this.btnModifyBackup, "Click");
            _presenter.WorkItem.Commands["ExecBackupJob"].AddInvoker(this.btnBackupNow, "Click");
        }
        #endregion
        /// <summary>
        /// While false, grvJobs_FocusedRowChanged does nothing. RefreshBackupJobs clears it during
        /// a reload, and the presenter can clear it through EnableRowChangedTrigger.
        /// </summary>
        bool _enableRowChangedTrigger=true;
        /// <summary>
        /// While false, a date change does not rebuild the week/month picker. It is cleared around
        /// each date the view sets itself.
        /// </summary>
        bool _enableDateChangedTrigger = true;

        #region ILayoutView Members

        void ILayoutView.Init()
        {
            InitEvent();
        }

        void ILayoutView.EnableRowChangedTrigger(bool enable)
        {
            this._enableRowChangedTrigger = enable;
        }
        /// <summary>
        /// Turns the editing labels and editors on or off together. The buttons are left alone.
        /// </summary>
        void ILayoutView.EnableJobControls(bool enable)
        {
            this.lblBackupTitle.Enabled = enable;
            this.edBackupTitle.Enabled = enable;
            this.lblDate.Enabled = enable;
            this.dateBackup.Enabled = enable;
            this.lblTime.Enabled = enable;
            this.timeBackup.Enabled = enable;
            this.lblScheduleType.Enabled = enable;
            this.cmbScheduleType.Enabled = enable;
            this.lblBackupType.Enabled = enable;
            this.cmbBackupType.Enabled = enable;
            this.checkOverwrite.Enabled = enable;
            this.lblWeekMonth.Enabled = enable;
            this.cmbWeekMonth.Enabled = enable;
        }

        bool ILayoutView.HaveBackupJobsInList
        {
            get
            {
                // RowCount counts the rows the grid view shows.
                return this.grvJobs.RowCount > 0;
            }
        }

        /// <summary>
        /// For each selected row, turns each stored source path into a native path and skips paths
        /// that are neither an existing file nor an existing folder. It wraps folders and files as
        /// IBasicFile items and hands them to the presenter's attachment view, one call per row.
        /// </summary>
        void ILayoutView.ShowSelectedAttachmentFileList()
        {
            int[] rowHandles = this.grvJobs.GetSelectedRows();
            foreach (int rowHandle in rowHandles)
            {
                // The row handle is a view position, so it is mapped to the binding source index.
                // Otherwise sorting or filtering in the grid would pick the wrong job.
                BackupJobRow job = backupJobRowBindingSource.List[grvJobs.GetDataSourceRowIndex(rowHandle)] as BackupJobRow;
                IBackupParam param = job.BackupParam;
                List<IBasicFile> sourceFileList = new List<IBasicFile>();
                for (int i = 0; i < param.SourceFileCount; i++)
                {
                    string path = param.GetSourceFile(i);
                    path = _presenter.ConfigProvideSvc.ToNativePath(path);
                    if (System.IO.File.Exists(path) == true || System.IO.Directory.Exists(path) == true)
                    {
                        System.IO.FileInfo fileInfo = new System.IO.FileInfo(path);
                        // The FileInfo attributes read the Directory flag for folders too, which
                        // is why the folder case can be told apart here.
                        if ((fileInfo.Attributes & System.IO.FileAttributes.Directory) == System.IO.FileAttributes.Directory)
                        {
                            sourceFileList.Add(_presenter.FileSystemService.GenerateFolder(path));
                        }
                        else
                        {
                            sourceFileList.Add(_presenter.FileSystemService.GenerateFile(null, path));
                        }
                    }
                }
                _presenter.AddAttachmentFileListToView(sourceFileList);
            }
        }

        /// <summary>
        /// Copies the selected job's settings into the editors while they stay locked for viewing.
        /// </summary>
        void ILayoutView.ShowSelectedJobDetail()
        {
            int[] rowHandles = this.grvJobs.GetSelectedRows();
            foreach (int rowHandle in rowHandles)
            {
                BackupJobRow job = backupJobRowBindingSource.List[grvJobs.GetDataSourceRowIndex(rowHandle)] as BackupJobRow;
                IBackupParam param = job.BackupParam;

                ((ILayoutView)this).EnableJobControls(false);
                this.edBackupTitle.Text = param.Title;
                // The date is set with the date trigger off. The picker is rebuilt once at the
                // end, after the schedule type it depends on has been set.
                this._enableDateChangedTrigger = false;
                this.dateBackup.DateTime = param.ScheduleDateTime;
                this._enableDateChangedTrigger = true;
                this.timeBackup.Time = param.ScheduleDateTime;
                this.cmbScheduleType.EditValue = (int)param.ScheduleType;
                this.cmbBackupType.EditValue = (int)param.CopyMode;
                this.checkOverwrite.Checked = param.IsOverwriteMode;
                RefreshWeekMonthComboBox();
            }
        }
        /// <summary>
        /// Returns the job of the first selected row, or null when no row is selected.
        /// </summary>
        IBackupParam ILayoutView.GetSelectedJob()
        {
            int[] rowHandles = this.grvJobs.GetSelectedRows();
            foreach (int rowHandle in rowHandles)
            {
                BackupJobRow job = backupJobRowBindingSource.List[grvJobs.GetDataSourceRowIndex(rowHandle)] as BackupJobRow;
                IBackupParam param = job.BackupParam;
                return param;
            }
            return null;
        }
        /// <summary>
        /// Reloads the grid from the backup service. A user without an admin log-on sees only the
        /// jobs whose UserId matches their own id. The grid is detached and the row-focus handler
        /// muted while rows are added. The handler is turned back on before the grid is rebound, so
        /// a focus change raised by the rebind reaches it.
        /// </summary>
        void ILayoutView.RefreshBackupJobs()
        {
            this._enableRowChangedTrigger = false;
            this.grdJobs.DataSource = null;
            this.backupJobRowBindingSource.Clear();
            foreach (IBackupParam job in _presenter.BackupService.GetBackupJobs())
            {
                if (_presenter.LogOnSvc.State != LogOnResult.SuccessAdmin && _presenter.LogOnSvc.Me.Id != job.UserId)
                    continue;
                BackupJobRow jobRow = new BackupJobRow(job);
                this.backupJobRowBindingSource.Add(jobRow);
            }
            this._enableRowChangedTrigger = true;

            this.grdJobs.DataSource = backupJobRowBindingSource;

        }
        /// <summary>
        /// Unlocks the editors and fills them with defaults: the resource job name, the current
        /// date and time, a Manual schedule, Copy mode and overwrite on.
        /// </summary>
        void ILayoutView.NewBackupJob()
        {
            ((ILayoutView)this).EnableJobControls(true);
            this.edBackupTitle.Text = TeldaFen.Client.BackupStation.Properties.Resources.DefaultJobName;
            this._enableDateChangedTrigger = false;
            this.dateBackup.DateTime = DateTime.Now;
            this._enableDateChangedTrigger = true;
            this.timeBackup.Time = DateTime.Now;
            this.cmbScheduleType.EditValue = (int)BackupScheduleType.Manual;
            this.cmbBackupType.EditValue = (int)BackupCopyMode.Copy;
            this.checkOverwrite.Checked = true;
            RefreshWeekMonthComboBox();
        }

        /// <summary>
        /// Builds a new job from the editor values for the logged-on user. Each attachment path is
        /// turned into a server path, and the job is sent to the backup service.
        /// </summary>
        void ILayoutView.AddToBackupJobs(List<IBasicFile> attachmentFileList,bool forceManual)
        {
            ((ILayoutView)this).EnableJobControls(false);
            
            IBackupParam param =  _presenter.DataProvider.CreateBackupParam();
            param.UserId = _presenter.LogOnSvc.Me.Id;
            param.Title = this.edBackupTitle.Text;
            param.CopyMode = (BackupCopyMode)this.cmbBackupType.EditValue;
            // A forced-manual call or Move mode always stores Manual, whatever the schedule
            // look-up shows.
            if(forceManual || param.CopyMode == BackupCopyMode.Move)
                param.ScheduleType = BackupScheduleType.Manual;
            else
                param.ScheduleType = (BackupScheduleType)this.cmbScheduleType.EditValue;
            
            // The date part and the time part come from the two editors: a date of the 10th with a
            // time of 14:30 gives the 10th at 14:30.
            param.ScheduleDateTime = this.dateBackup.DateTime.Date +this.timeBackup.Time.TimeOfDay;
            param.IsOverwriteMode = this.checkOverwrite.Checked;
            // Cleared before adding, so the job holds exactly the given attachments.
            param.ClearSourceFiles();
            foreach (IBasicFile attachment in attachmentFileList)
            {
                param.AddSourceFile(_presenter.ConfigProvideSvc.ToServerPath(attachment.FullPath));
            }
            _presenter.BackupService.AddBackupJob(param);
        }

        /// <summary>
        /// Same rules as AddToBackupJobs, but it changes each selected row's job in place and keeps
        /// its UserId before sending it to ModifyBackupJob.
        /// </summary>
        void ILayoutView.ModifyBackupJob(List<IBasicFile> attachmentFileList, bool forceManual)
        {
            ((ILayoutView)this).EnableJobControls(false);
            int[] rowHandles = this.grvJobs.GetSelectedRows();
            foreach (int rowHandle in rowHandles)
            {
                BackupJobRow job = backupJobRowBindingSource.List[grvJobs.GetDataSourceRowIndex(rowHandle)] as BackupJobRow;
                IBackupParam param = job.BackupParam;
                param.Title = this.edBackupTitle.Text;
                param.CopyMode = (BackupCopyMode)this.cmbBackupType.EditValue;
                if (forceManual || param.CopyMode == BackupCopyMode.Move)
                    param.ScheduleType = BackupScheduleType.Manual;
                else
                    param.ScheduleType = (BackupScheduleType)this.cmbScheduleType.EditValue;
                param.ScheduleDateTime = this.dateBackup.DateTime.Date + this.timeBackup.Time.TimeOfDay;
                param.IsOverwriteMode = this.checkOverwrite.Checked;
                param.ClearSourceFiles();
                foreach (IBasicFile attachment in attachmentFileList)
                {
                    param.AddSourceFile(_presenter.ConfigProvideSvc.ToServerPath(attachment.FullPath));
                }
                _presenter.BackupService.ModifyBackupJob(param);
            }
        }

        
#endregion
        /// <summary>
        /// A user-driven change of job shows that job's files and settings, ends any new or modify
        /// mode, and lets the presenter refresh which commands are enabled.
        /// </summary>
        private void grvJobs_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            if (this._enableRowChangedTrigger)
            {
                ((ILayoutView)this).EnableJobControls(false);
                // The attachment view is cleared first because ShowSelectedAttachmentFileList only
                // adds to it.
                _presenter.ClearAttachmentView();
                ((ILayoutView)this).ShowSelectedAttachmentFileList();
                ((ILayoutView)this).ShowSelectedJobDetail();
                this._newBackupJobMode = false;
                this._modifyBackupJobMode = false;
                _presenter.UpdateCommandsStatus();
            }
        }

        private void btnRestore_Click(object sender, EventArgs e)
        {
            // Each click creates a new BrowserView in the work item and shows it in the
            // ModalWindows workspace.
            BrowserView browserView = _presenter.WorkItem.SmartParts.AddNew<BrowserView>();
            _presenter.WorkItem.Workspaces["ModalWindows"].Show(browserView);
        }

        /// <summary>
        /// A date the user picks moves the week/month selection to match it. Dates set in code skip
        /// this through the trigger flag.
        /// </summary>
        private void dateBackup_EditValueChanged(object sender, EventArgs e)
        {
            if (this._enableDateChangedTrigger)
            {
                RefreshWeekMonthComboBox();
            }
        }

        /// <summary>
        /// Moves the first-run date to the day the user picked in the week/month picker, keeping
        /// its year. The date trigger is off while the date is set, so the picker is not rebuilt
        /// under the user's choice.
        /// </summary>
        private void cmbWeekMonth_EditValueChanged(object sender, EventArgs e)
        {
            if ((int)this.cmbScheduleType.EditValue == (int)BackupScheduleType.Monthly)
            {
                if (this.dateBackup.DateTime.Day != (int)this.cmbWeekMonth.EditValue)
                {
                    int currentMonth = this.dateBackup.DateTime.Month;
                    // Moves forward a month at a time until the month has the chosen day. Picking
                    // 31 from an April date: 31-1=30 is at least April's 30 days, so the date
                    // moves to May, whose 31 days end the loop, giving 31 May.
                    while ((int)this.cmbWeekMonth.EditValue - 1 >= DateTime.DaysInMonth(this.dateBackup.DateTime.Year, currentMonth))
                    {
                        currentMonth++;
                    }
                    DateTime dateBackup = new DateTime(this.dateBackup.DateTime.Year, currentMonth, (int)this.cmbWeekMonth.EditValue);
                    this._enableDateChangedTrigger = false;
                    this.dateBackup.DateTime = dateBackup;
                    this._enableDateChangedTrigger = true;
                }
            }
            else if ((int)this.cmbScheduleType.EditValue == (int)BackupScheduleType.Weekly)
            {
                if ((int)this.dateBackup.DateTime.DayOfWeek != (int)this.cmbWeekMonth.EditValue)
                {
                    this._enableDateChangedTrigger = false;
                    // Shifts by the difference of DayOfWeek numbers within the same Sunday-started
                    // week: from Friday (5) to Monday (1) the date goes back 4 days.
                    this.dateBackup.DateTime = this.dateBackup.DateTime.AddDays((int)this.cmbWeekMonth.EditValue - (int)this.dateBackup.DateTime.DayOfWeek);
                    this._enableDateChangedTrigger = true;
                }
            }
        }

        /// <summary>
        /// A new schedule type swaps the week/month picker's list and selection.
        /// </summary>
        private void cmbScheduleType_EditValueChanged(object sender, EventArgs e)
        {
            RefreshWeekMonthComboBox();
        }

        /// <summary>
        /// Opens a modal progress form for every running job that has an active mission. The forms
        /// open one after another, each waiting until the one before is closed.
        /// </summary>
        private void btnCurrentJob_Click(object sender, EventArgs e)
        {
            foreach (IBackupParam param in _presenter.BackupService.GetBackupJobs())
            {
                if (!param.IsRunning)
                    continue;
                IMission mission = _presenter.BackupService.GetActiveBackupMission(param.Id);
                if (mission != null)
                {
                    BackupProcessForm processForm = new BackupProcessForm(_presenter.FileManageService,mission.Id);
                    processForm.ShowDialog();
                    mission = _presenter.FileManageService.GetMission(mission.Id);
                }
            }
        }

        /// <summary>
        /// Lets an admin enter remote device settings, tries to mount with them, and stores the
        /// settings only when the mount returns Success.
        /// </summary>
        private void btnMount_Click(object sender, EventArgs e)
        {
            try
            {
                MountBackupDeviceForm mountForm = new MountBackupDeviceForm(_presenter.BackupService);
                if (mountForm.ShowDialog() == DialogResult.OK)
                {
                    IBackupDeviceParam param = _presenter.BackupService.GetBackupDeviceParam();
                    param.RemoteIP = mountForm.RemoteIP;
                    param.SerialNumber = mountForm.SerialNumber;
                    param.RemotePath = mountForm.RemotePath;
                    param.LocalPath = mountForm.LocalPath;
                    if (_presenter.BackupService.MountBackupDevice(param) == (int)BackupDeviceMountResults.Success)
                    {
                        _presenter.BackupService.SetBackupDeviceParam(param);
                        DevExpress.XtraEditors.XtraMessageBox.Show("挂载成功!");
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("挂载失败!");
                    }
                }
                // Runs even when the dialog is cancelled, so the Restore button always reflects
                // the device state after the dialog closes.
                this.btnRestore.Enabled = _presenter.LogOnSvc.State == LogOnResult.SuccessAdmin && _presenter.BackupService.MountBackupDevice(null) == 1;
            }
            catch (Exception ex)
            {
                // Any error from the dialog or the backup service is shown to the user rather than
                // thrown.
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }

        }


    }
}
