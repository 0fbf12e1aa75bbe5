namespace TeldaFen.Client.BackupStation
{
    partial class BrowserView
    {
        private System.ComponentModel.IContainer components = null;

        #region Windows 窗体设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.treeDirs = new TeldaFen.Client.BackupStation.CustomTreeList();
            this.colDirName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.grdFiles = new DevExpress.XtraGrid.GridControl();
            this.fileRowBindingSource = new System.Windows.Forms.BindingSource();
            this.grvFiles = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLength = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModifyTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnRestore = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeDirs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdFiles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fileRowBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvFiles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.treeDirs);
            this.splitContainerControl1.Panel2.Controls.Add(this.grdFiles);
            this.splitContainerControl1.Size = new System.Drawing.Size(744, 443);
            this.splitContainerControl1.SplitterPosition = 220;
            this.splitContainerControl1.TabIndex = 0;
            // 
            // treeDirs
            // 
            this.treeDirs.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colDirName});
            this.treeDirs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeDirs.Location = new System.Drawing.Point(0, 0);
            this.treeDirs.Name = "treeDirs";
            this.treeDirs.OptionsView.ShowColumns = false;
            this.treeDirs.Size = new System.Drawing.Size(220, 443);
            this.treeDirs.TabIndex = 0;
            this.treeDirs.BeforeExpand += new DevExpress.XtraTreeList.BeforeExpandEventHandler(this.treeDirs_BeforeExpand);
            this.treeDirs.AfterFocusNode += new DevExpress.XtraTreeList.NodeEventHandler(this.treeDirs_AfterFocusNode);
            // 
            // colDirName
            // 
            this.colDirName.Caption = "目录";
            this.colDirName.FieldName = "Name";
            this.colDirName.Name = "colDirName";
            this.colDirName.Visible = true;
            this.colDirName.VisibleIndex = 0;
            // 
            // grdFiles
            // 
            this.grdFiles.DataSource = this.fileRowBindingSource;
            this.grdFiles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdFiles.Location = new System.Drawing.Point(0, 0);
            this.grdFiles.MainView = this.grvFiles;
            this.grdFiles.Name = "grdFiles";
            this.grdFiles.Size = new System.Drawing.Size(518, 443);
            this.grdFiles.TabIndex = 0;
            this.grdFiles.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvFiles});
            // 
            // fileRowBindingSource
            // 
            this.fileRowBindingSource.DataSource = typeof(TeldaFen.Client.BackupStation.IFileRow);
            // 
            // grvFiles
            // 
            this.grvFiles.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.grvFiles.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colName,
            this.colLength,
            this.colModifyTime});
            this.grvFiles.GridControl = this.grdFiles;
            this.grvFiles.Name = "grvFiles";
            this.grvFiles.OptionsBehavior.Editable = false;
            this.grvFiles.OptionsSelection.MultiSelect = true;
            this.grvFiles.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grvFiles.OptionsView.ShowGroupPanel = false;
            // 
            // colName
            // 
            this.colName.Caption = "名称";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.OptionsColumn.ReadOnly = true;
            this.colName.Visible = true;
            this.colName.VisibleIndex = 0;
            this.colName.Width = 240;
            // 
            // colLength
            // 
            this.colLength.Caption = "大小";
            this.colLength.FieldName = "Length";
            this.colLength.Name = "colLength";
            this.colLength.OptionsColumn.ReadOnly = true;
            this.colLength.Visible = true;
            this.colLength.VisibleIndex = 1;
            this.colLength.Width = 100;
            // 
            // colModifyTime
            // 
            this.colModifyTime.Caption = "修改时间";
            this.colModifyTime.FieldName = "ModifyTime";
            this.colModifyTime.Name = "colModifyTime";
            this.colModifyTime.OptionsColumn.ReadOnly = true;
            this.colModifyTime.Visible = true;
            this.colModifyTime.VisibleIndex = 2;
            this.colModifyTime.Width = 160;
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.btnRestore);
            this.panelControl1.Controls.Add(this.btnClose);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 443);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(744, 38);
            this.panelControl1.TabIndex = 1;
            // 
            // btnRestore
            // 
            this.btnRestore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRestore.Location = new System.Drawing.Point(540, 8);
            this.btnRestore.Name = "btnRestore";
            this.btnRestore.Size = new System.Drawing.Size(100, 23);
            this.btnRestore.TabIndex = 0;
            this.btnRestore.Text = "还原";
            this.btnRestore.Click += new System.EventHandler(this.btnRestore_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Location = new System.Drawing.Point(648, 8);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(88, 23);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // BrowserView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.panelControl1);
            this.Name = "BrowserView";
            this.Size = new System.Drawing.Size(744, 481);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeDirs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdFiles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fileRowBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvFiles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private TeldaFen.Client.BackupStation.CustomTreeList treeDirs;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colDirName;
        private DevExpress.XtraGrid.GridControl grdFiles;
        private System.Windows.Forms.BindingSource fileRowBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView grvFiles;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colLength;
        private DevExpress.XtraGrid.Columns.GridColumn colModifyTime;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnRestore;
        private DevExpress.XtraEditors.SimpleButton btnClose;
    }
}
