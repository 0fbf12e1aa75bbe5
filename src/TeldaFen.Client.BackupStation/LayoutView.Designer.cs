namespace TeldaFen.Client.BackupStation
{
    partial class LayoutView:DevExpress.XtraEditors.XtraUserControl
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_presenter != null)
                {
                    _presenter.Dispose();
                }
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnMount = new DevExpress.XtraEditors.SimpleButton();
            this.btnCurrentJob = new DevExpress.XtraEditors.SimpleButton();
            this.lblWeekMonth = new DevExpress.XtraEditors.LabelControl();
            this.cmbWeekMonth = new DevExpress.XtraEditors.LookUpEdit();
            this.checkOverwrite = new DevExpress.XtraEditors.CheckEdit();
            this.btnRestore = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddSrcFiles = new DevExpress.XtraEditors.SimpleButton();
            this.btnModifyBackup = new DevExpress.XtraEditors.SimpleButton();
            this.btnRefresh = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelBackup = new DevExpress.XtraEditors.SimpleButton();
            this.edBackupTitle = new DevExpress.XtraEditors.TextEdit();
            this.lblBackupTitle = new DevExpress.XtraEditors.LabelControl();
            this.cmbBackupType = new DevExpress.XtraEditors.LookUpEdit();
            this.lblBackupType = new DevExpress.XtraEditors.LabelControl();
            this.btnBackupNow = new DevExpress.XtraEditors.SimpleButton();
            this.cmbScheduleType = new DevExpress.XtraEditors.LookUpEdit();
            this.btnAddToJob = new DevExpress.XtraEditors.SimpleButton();
            this.btnNewBackup = new DevExpress.XtraEditors.SimpleButton();
            this.lblScheduleType = new DevExpress.XtraEditors.LabelControl();
            this.timeBackup = new DevExpress.XtraEditors.TimeEdit();
            this.lblTime = new DevExpress.XtraEditors.LabelControl();
            this.dateBackup = new DevExpress.XtraEditors.DateEdit();
            this.lblDate = new DevExpress.XtraEditors.LabelControl();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.grdJobs = new DevExpress.XtraGrid.GridControl();
            this.backupJobRowBindingSource = new System.Windows.Forms.BindingSource();
            this.grvJobs = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTitle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colScheduleType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colScheduleDateTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCopyMode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.backupItemsWorkspace = new Microsoft.Practices.CompositeUI.WinForms.DeckWorkspace();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWeekMonth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkOverwrite.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edBackupTitle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBackupType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbScheduleType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeBackup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBackup.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBackup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdJobs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.backupJobRowBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvJobs)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.btnMount);
            this.panelControl1.Controls.Add(this.btnCurrentJob);
            this.panelControl1.Controls.Add(this.lblWeekMonth);
            this.panelControl1.Controls.Add(this.cmbWeekMonth);
            this.panelControl1.Controls.Add(this.checkOverwrite);
            this.panelControl1.Controls.Add(this.btnRestore);
            this.panelControl1.Controls.Add(this.btnAddSrcFiles);
            this.panelControl1.Controls.Add(this.btnModifyBackup);
            this.panelControl1.Controls.Add(this.btnRefresh);
            this.panelControl1.Controls.Add(this.btnDelBackup);
            this.panelControl1.Controls.Add(this.edBackupTitle);
            this.panelControl1.Controls.Add(this.lblBackupTitle);
            this.panelControl1.Controls.Add(this.cmbBackupType);
            this.panelControl1.Controls.Add(this.lblBackupType);
            this.panelControl1.Controls.Add(this.btnBackupNow);
            this.panelControl1.Controls.Add(this.cmbScheduleType);
            this.panelControl1.Controls.Add(this.btnAddToJob);
            this.panelControl1.Controls.Add(this.btnNewBackup);
            this.panelControl1.Controls.Add(this.lblScheduleType);
            this.panelControl1.Controls.Add(this.timeBackup);
            this.panelControl1.Controls.Add(this.lblTime);
            this.panelControl1.Controls.Add(this.dateBackup);
            this.panelControl1.Controls.Add(this.lblDate);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(801, 156);
            this.panelControl1.TabIndex = 0;
            // 
            // btnMount
            // 
            this.btnMount.Location = new System.Drawing.Point(559, 10);
            this.btnMount.Name = "btnMount";
            this.btnMount.Size = new System.Drawing.Size(100, 23);
            this.btnMount.TabIndex = 44;
            this.btnMount.Text = "挂载设备";
            this.btnMount.Click += new System.EventHandler(this.btnMount_Click);
            // 
            // btnCurrentJob
            // 
            this.btnCurrentJob.Location = new System.Drawing.Point(559, 124);
            this.btnCurrentJob.Name = "btnCurrentJob";
            this.btnCurrentJob.Size = new System.Drawing.Size(100, 23);
            this.btnCurrentJob.TabIndex = 43;
            this.btnCurrentJob.Text = "当前任务";
            this.btnCurrentJob.Click += new System.EventHandler(this.btnCurrentJob_Click);
            // 
            // lblWeekMonth
            // 
            this.lblWeekMonth.Enabled = false;
            this.lblWeekMonth.Location = new System.Drawing.Point(233, 96);
            this.lblWeekMonth.Name = "lblWeekMonth";
            this.lblWeekMonth.Size = new System.Drawing.Size(48, 14);
            this.lblWeekMonth.TabIndex = 42;
            this.lblWeekMonth.Text = "备份日期";
            // 
            // cmbWeekMonth
            // 
            this.cmbWeekMonth.Enabled = false;
            this.cmbWeekMonth.Location = new System.Drawing.Point(317, 95);
            this.cmbWeekMonth.Name = "cmbWeekMonth";
            this.cmbWeekMonth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbWeekMonth.Properties.NullText = "";
            this.cmbWeekMonth.Size = new System.Drawing.Size(120, 21);
            this.cmbWeekMonth.TabIndex = 41;
            this.cmbWeekMonth.EditValueChanged += new System.EventHandler(this.cmbWeekMonth_EditValueChanged);
            // 
            // checkOverwrite
            // 
            this.checkOverwrite.Location = new System.Drawing.Point(450, 42);
            this.checkOverwrite.Name = "checkOverwrite";
            this.checkOverwrite.Properties.Caption = "自动覆盖";
            this.checkOverwrite.Size = new System.Drawing.Size(100, 19);
            this.checkOverwrite.TabIndex = 40;
            // 
            // btnRestore
            // 
            this.btnRestore.Location = new System.Drawing.Point(450, 10);
            this.btnRestore.Name = "btnRestore";
            this.btnRestore.Size = new System.Drawing.Size(100, 23);
            this.btnRestore.TabIndex = 39;
            this.btnRestore.Text = "还原";
            this.btnRestore.Click += new System.EventHandler(this.btnRestore_Click);
            // 
            // btnAddSrcFiles
            // 
            this.btnAddSrcFiles.Location = new System.Drawing.Point(9, 124);
            this.btnAddSrcFiles.Name = "btnAddSrcFiles";
            this.btnAddSrcFiles.Size = new System.Drawing.Size(100, 23);
            this.btnAddSrcFiles.TabIndex = 38;
            this.btnAddSrcFiles.Text = "添加备份内容";
            // 
            // btnModifyBackup
            // 
            this.btnModifyBackup.Location = new System.Drawing.Point(229, 10);
            this.btnModifyBackup.Name = "btnModifyBackup";
            this.btnModifyBackup.Size = new System.Drawing.Size(100, 23);
            this.btnModifyBackup.TabIndex = 37;
            this.btnModifyBackup.Text = "修改备份任务";
            // 
            // btnRefresh
            // 
            this.btnRefresh.Location = new System.Drawing.Point(339, 10);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(100, 23);
            this.btnRefresh.TabIndex = 34;
            this.btnRefresh.Text = "刷新";
            // 
            // btnDelBackup
            // 
            this.btnDelBackup.Location = new System.Drawing.Point(119, 10);
            this.btnDelBackup.Name = "btnDelBackup";
            this.btnDelBackup.Size = new System.Drawing.Size(100, 23);
            this.btnDelBackup.TabIndex = 33;
            this.btnDelBackup.Text = "删除备份任务";
            // 
            // edBackupTitle
            // 
            this.edBackupTitle.Enabled = false;
            this.edBackupTitle.Location = new System.Drawing.Point(96, 41);
            this.edBackupTitle.Name = "edBackupTitle";
            this.edBackupTitle.Size = new System.Drawing.Size(120, 21);
            this.edBackupTitle.TabIndex = 32;
            // 
            // lblBackupTitle
            // 
            this.lblBackupTitle.Enabled = false;
            this.lblBackupTitle.Location = new System.Drawing.Point(12, 42);
            this.lblBackupTitle.Name = "lblBackupTitle";
            this.lblBackupTitle.Size = new System.Drawing.Size(24, 14);
            this.lblBackupTitle.TabIndex = 31;
            this.lblBackupTitle.Text = "标题";
            // 
            // cmbBackupType
            // 
            this.cmbBackupType.Enabled = false;
            this.cmbBackupType.Location = new System.Drawing.Point(317, 41);
            this.cmbBackupType.Name = "cmbBackupType";
            this.cmbBackupType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbBackupType.Properties.NullText = "";
            this.cmbBackupType.Size = new System.Drawing.Size(120, 21);
            this.cmbBackupType.TabIndex = 30;
            // 
            // lblBackupType
            // 
            this.lblBackupType.Enabled = false;
            this.lblBackupType.Location = new System.Drawing.Point(233, 42);
            this.lblBackupType.Name = "lblBackupType";
            this.lblBackupType.Size = new System.Drawing.Size(48, 14);
            this.lblBackupType.TabIndex = 29;
            this.lblBackupType.Text = "备份类型";
            // 
            // btnBackupNow
            // 
            this.btnBackupNow.Location = new System.Drawing.Point(450, 124);
            this.btnBackupNow.Name = "btnBackupNow";
            this.btnBackupNow.Size = new System.Drawing.Size(100, 23);
            this.btnBackupNow.TabIndex = 28;
            this.btnBackupNow.Text = "手动执行";
            // 
            // cmbScheduleType
            // 
            this.cmbScheduleType.Enabled = false;
            this.cmbScheduleType.Location = new System.Drawing.Point(96, 95);
            this.cmbScheduleType.Name = "cmbScheduleType";
            this.cmbScheduleType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbScheduleType.Properties.NullText = "";
            this.cmbScheduleType.Size = new System.Drawing.Size(120, 21);
            this.cmbScheduleType.TabIndex = 22;
            this.cmbScheduleType.EditValueChanged += new System.EventHandler(this.cmbScheduleType_EditValueChanged);
            // 
            // btnAddToJob
            // 
            this.btnAddToJob.Enabled = false;
            this.btnAddToJob.Location = new System.Drawing.Point(119, 124);
            this.btnAddToJob.Name = "btnAddToJob";
            this.btnAddToJob.Size = new System.Drawing.Size(210, 23);
            this.btnAddToJob.TabIndex = 27;
            this.btnAddToJob.Text = "加入/更新备份任务";
            // 
            // btnNewBackup
            // 
            this.btnNewBackup.Location = new System.Drawing.Point(9, 10);
            this.btnNewBackup.Name = "btnNewBackup";
            this.btnNewBackup.Size = new System.Drawing.Size(100, 23);
            this.btnNewBackup.TabIndex = 26;
            this.btnNewBackup.Text = "新建备份任务";
            // 
            // lblScheduleType
            // 
            this.lblScheduleType.Enabled = false;
            this.lblScheduleType.Location = new System.Drawing.Point(12, 96);
            this.lblScheduleType.Name = "lblScheduleType";
            this.lblScheduleType.Size = new System.Drawing.Size(48, 14);
            this.lblScheduleType.TabIndex = 5;
            this.lblScheduleType.Text = "备份计划";
            // 
            // timeBackup
            // 
            this.timeBackup.EditValue = new System.DateTime(2012, 5, 4, 0, 0, 0, 0);
            this.timeBackup.Location = new System.Drawing.Point(317, 68);
            this.timeBackup.Name = "timeBackup";
            this.timeBackup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.timeBackup.Size = new System.Drawing.Size(120, 21);
            this.timeBackup.TabIndex = 3;
            // 
            // lblTime
            // 
            this.lblTime.Enabled = false;
            this.lblTime.Location = new System.Drawing.Point(233, 69);
            this.lblTime.Name = "lblTime";
            this.lblTime.Size = new System.Drawing.Size(24, 14);
            this.lblTime.TabIndex = 2;
            this.lblTime.Text = "时间";
            // 
            // dateBackup
            // 
            this.dateBackup.EditValue = null;
            this.dateBackup.Location = new System.Drawing.Point(96, 68);
            this.dateBackup.Name = "dateBackup";
            this.dateBackup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateBackup.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateBackup.Size = new System.Drawing.Size(120, 21);
            this.dateBackup.TabIndex = 1;
            this.dateBackup.EditValueChanged += new System.EventHandler(this.dateBackup_EditValueChanged);
            // 
            // lblDate
            // 
            this.lblDate.Enabled = false;
            this.lblDate.Location = new System.Drawing.Point(12, 69);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(72, 14);
            this.lblDate.TabIndex = 0;
            this.lblDate.Text = "首次执行日期";
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 156);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.grdJobs);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.backupItemsWorkspace);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(801, 435);
            this.splitContainerControl1.SplitterPosition = 173;
            this.splitContainerControl1.TabIndex = 3;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // grdJobs
            // 
            this.grdJobs.DataSource = this.backupJobRowBindingSource;
            this.grdJobs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdJobs.Location = new System.Drawing.Point(0, 0);
            this.grdJobs.MainView = this.grvJobs;
            this.grdJobs.Name = "grdJobs";
            this.grdJobs.Size = new System.Drawing.Size(797, 169);
            this.grdJobs.TabIndex = 0;
            this.grdJobs.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvJobs});
            // 
            // backupJobRowBindingSource
            // 
            this.backupJobRowBindingSource.DataSource = typeof(TeldaFen.Client.BackupStation.BackupJobRow);
            // 
            // grvJobs
            // 
            this.grvJobs.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.grvJobs.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colTitle,
            this.colScheduleType,
            this.colScheduleDateTime,
            this.colCopyMode,
            this.colState});
            this.grvJobs.GridControl = this.grdJobs;
            this.grvJobs.Name = "grvJobs";
            this.grvJobs.OptionsBehavior.Editable = false;
            this.grvJobs.OptionsFilter.AllowColumnMRUFilterList = false;
            this.grvJobs.OptionsFilter.AllowFilterEditor = false;
            this.grvJobs.OptionsFilter.ColumnFilterPopupRowCount = 4;
            this.grvJobs.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grvJobs.OptionsView.ShowGroupPanel = false;
            this.grvJobs.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grvJobs_FocusedRowChanged);
            // 
            // colId
            // 
            this.colId.Caption = "Id";
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            this.colId.OptionsColumn.ReadOnly = true;
            this.colId.Visible = true;
            this.colId.VisibleIndex = 0;
            this.colId.Width = 45;
            // 
            // colTitle
            // 
            this.colTitle.Caption = "Title";
            this.colTitle.FieldName = "Title";
            this.colTitle.Name = "colTitle";
            this.colTitle.OptionsColumn.ReadOnly = true;
            this.colTitle.Visible = true;
            this.colTitle.VisibleIndex = 1;
            this.colTitle.Width = 147;
            // 
            // colScheduleType
            // 
            this.colScheduleType.Caption = "ScheduleType";
            this.colScheduleType.FieldName = "ScheduleType";
            this.colScheduleType.Name = "colScheduleType";
            this.colScheduleType.OptionsColumn.ReadOnly = true;
            this.colScheduleType.Visible = true;
            this.colScheduleType.VisibleIndex = 2;
            this.colScheduleType.Width = 147;
            // 
            // colScheduleDateTime
            // 
            this.colScheduleDateTime.Caption = "ScheduleDateTime";
            this.colScheduleDateTime.FieldName = "ScheduleDateTime";
            this.colScheduleDateTime.Name = "colScheduleDateTime";
            this.colScheduleDateTime.OptionsColumn.ReadOnly = true;
            this.colScheduleDateTime.Visible = true;
            this.colScheduleDateTime.VisibleIndex = 3;
            this.colScheduleDateTime.Width = 147;
            // 
            // colCopyMode
            // 
            this.colCopyMode.Caption = "CopyMode";
            this.colCopyMode.FieldName = "CopyMode";
            this.colCopyMode.Name = "colCopyMode";
            this.colCopyMode.OptionsColumn.ReadOnly = true;
            this.colCopyMode.Visible = true;
            this.colCopyMode.VisibleIndex = 4;
            this.colCopyMode.Width = 147;
            // 
            // colState
            // 
            this.colState.Caption = "State";
            this.colState.FieldName = "LastState";
            this.colState.Name = "colState";
            this.colState.OptionsColumn.ReadOnly = true;
            this.colState.Visible = true;
            this.colState.VisibleIndex = 5;
            // 
            // backupItemsWorkspace
            // 
            this.backupItemsWorkspace.Dock = System.Windows.Forms.DockStyle.Fill;
            this.backupItemsWorkspace.Location = new System.Drawing.Point(0, 0);
            this.backupItemsWorkspace.Name = "backupItemsWorkspace";
            this.backupItemsWorkspace.Size = new System.Drawing.Size(797, 252);
            this.backupItemsWorkspace.TabIndex = 2;
            this.backupItemsWorkspace.Text = "deckWorkspace1";
            // 
            // LayoutView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.panelControl1);
            this.Name = "LayoutView";
            this.Size = new System.Drawing.Size(801, 591);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWeekMonth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkOverwrite.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edBackupTitle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBackupType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbScheduleType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeBackup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBackup.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBackup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdJobs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.backupJobRowBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvJobs)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl lblDate;
        private DevExpress.XtraEditors.DateEdit dateBackup;
        private DevExpress.XtraEditors.TimeEdit timeBackup;
        private DevExpress.XtraEditors.LabelControl lblTime;
        private DevExpress.XtraEditors.LabelControl lblScheduleType;
        private DevExpress.XtraEditors.LookUpEdit cmbScheduleType;
        private DevExpress.XtraEditors.SimpleButton btnBackupNow;
        private DevExpress.XtraEditors.SimpleButton btnAddToJob;
        private DevExpress.XtraEditors.SimpleButton btnNewBackup;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.LookUpEdit cmbBackupType;
        private DevExpress.XtraEditors.LabelControl lblBackupType;
        private DevExpress.XtraEditors.TextEdit edBackupTitle;
        private DevExpress.XtraEditors.LabelControl lblBackupTitle;
        private DevExpress.XtraEditors.SimpleButton btnRefresh;
        private DevExpress.XtraEditors.SimpleButton btnDelBackup;
        private DevExpress.XtraEditors.SimpleButton btnModifyBackup;
        private DevExpress.XtraEditors.SimpleButton btnAddSrcFiles;
        private DevExpress.XtraGrid.GridControl grdJobs;
        private DevExpress.XtraGrid.Views.Grid.GridView grvJobs;
        private System.Windows.Forms.BindingSource backupJobRowBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colTitle;
        private DevExpress.XtraGrid.Columns.GridColumn colScheduleType;
        private DevExpress.XtraGrid.Columns.GridColumn colScheduleDateTime;
        private DevExpress.XtraGrid.Columns.GridColumn colCopyMode;
        private Microsoft.Practices.CompositeUI.WinForms.DeckWorkspace backupItemsWorkspace;
        private DevExpress.XtraEditors.SimpleButton btnRestore;
        private DevExpress.XtraEditors.CheckEdit checkOverwrite;
        private DevExpress.XtraEditors.LookUpEdit cmbWeekMonth;
        private DevExpress.XtraEditors.LabelControl lblWeekMonth;
        private DevExpress.XtraEditors.SimpleButton btnCurrentJob;
        private DevExpress.XtraEditors.SimpleButton btnMount;
        private DevExpress.XtraGrid.Columns.GridColumn colState;
    }
}
