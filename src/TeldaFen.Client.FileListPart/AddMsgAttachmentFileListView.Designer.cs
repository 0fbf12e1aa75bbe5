namespace TeldaFen.Client.FileListPart
{
    partial class AddMsgAttachmentFileListView
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelTop = new DevExpress.XtraEditors.PanelControl();
            this.buttonUp = new DevExpress.XtraEditors.SimpleButton();
            this.buttonRemove = new DevExpress.XtraEditors.SimpleButton();
            this.buttonClear = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlFiles = new DevExpress.XtraGrid.GridControl();
            this.bindingSourceFiles = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewFiles = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colImage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModifyTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLocation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemImage = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.panelTop)).BeginInit();
            this.panelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlFiles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceFiles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewFiles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImage)).BeginInit();
            this.SuspendLayout();
            // 
            // panelTop
            // 
            this.panelTop.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelTop.Controls.Add(this.buttonUp);
            this.panelTop.Controls.Add(this.buttonRemove);
            this.panelTop.Controls.Add(this.buttonClear);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(500, 30);
            this.panelTop.TabIndex = 0;
            // 
            // buttonUp
            // 
            this.buttonUp.Location = new System.Drawing.Point(4, 3);
            this.buttonUp.Name = "buttonUp";
            this.buttonUp.Size = new System.Drawing.Size(75, 23);
            this.buttonUp.TabIndex = 0;
            this.buttonUp.Text = global::TeldaFen.Client.FileListPart.Properties.Resources.LevelUp;
            // 
            // buttonRemove
            // 
            this.buttonRemove.Location = new System.Drawing.Point(85, 3);
            this.buttonRemove.Name = "buttonRemove";
            this.buttonRemove.Size = new System.Drawing.Size(75, 23);
            this.buttonRemove.TabIndex = 1;
            this.buttonRemove.Text = global::TeldaFen.Client.FileListPart.Properties.Resources.Delete;
            // 
            // buttonClear
            // 
            this.buttonClear.Location = new System.Drawing.Point(166, 3);
            this.buttonClear.Name = "buttonClear";
            this.buttonClear.Size = new System.Drawing.Size(75, 23);
            this.buttonClear.TabIndex = 2;
            this.buttonClear.Text = global::TeldaFen.Client.FileListPart.Properties.Resources.Clear;
            // 
            // gridControlFiles
            // 
            this.gridControlFiles.DataSource = this.bindingSourceFiles;
            this.gridControlFiles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlFiles.Location = new System.Drawing.Point(0, 30);
            this.gridControlFiles.MainView = this.gridViewFiles;
            this.gridControlFiles.Name = "gridControlFiles";
            this.gridControlFiles.Size = new System.Drawing.Size(500, 170);
            this.gridControlFiles.TabIndex = 1;
            this.gridControlFiles.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewFiles});
            this.gridControlFiles.DoubleClick += new System.EventHandler(this.gridControlFiles_DoubleClick);
            // 
            // bindingSourceFiles
            // 
            this.bindingSourceFiles.DataSource = typeof(TeldaFen.Client.FileListPart.IFileRow);
            // 
            // gridViewFiles
            // 
            this.gridViewFiles.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colImage,
            this.colName,
            this.colSize,
            this.colType,
            this.colModifyTime,
            this.colLocation});
            this.gridViewFiles.GridControl = this.gridControlFiles;
            this.gridViewFiles.Name = "gridViewFiles";
            this.gridViewFiles.OptionsBehavior.Editable = false;
            this.gridViewFiles.OptionsSelection.MultiSelect = true;
            this.gridViewFiles.OptionsView.ShowGroupPanel = false;
            this.gridViewFiles.OptionsView.ShowIndicator = false;
            this.gridViewFiles.OptionsView.ShowVertLines = false;
            this.gridViewFiles.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gridViewFiles_SelectionChanged);
            // 
            // colImage
            // 
            this.colImage.ColumnEdit = this.repositoryItemImage;
            this.colImage.FieldName = "ImageIndex";
            this.colImage.Name = "colImage";
            this.colImage.OptionsColumn.FixedWidth = true;
            this.colImage.VisibleIndex = 0;
            this.colImage.Width = 24;
            // 
            // colName
            // 
            this.colName.Caption = global::TeldaFen.Client.FileListPart.Properties.Resources.Name;
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.VisibleIndex = 1;
            this.colName.Width = 200;
            // 
            // colSize
            // 
            this.colSize.Caption = global::TeldaFen.Client.FileListPart.Properties.Resources.Size;
            this.colSize.FieldName = "Size";
            this.colSize.Name = "colSize";
            this.colSize.VisibleIndex = 2;
            this.colSize.Width = 80;
            // 
            // colType
            // 
            this.colType.Caption = global::TeldaFen.Client.FileListPart.Properties.Resources.Type;
            this.colType.FieldName = "Type";
            this.colType.Name = "colType";
            this.colType.VisibleIndex = 3;
            this.colType.Width = 100;
            // 
            // colModifyTime
            // 
            this.colModifyTime.Caption = global::TeldaFen.Client.FileListPart.Properties.Resources.ModifyTime;
            this.colModifyTime.FieldName = "CreateTime";
            this.colModifyTime.Name = "colModifyTime";
            this.colModifyTime.VisibleIndex = 4;
            this.colModifyTime.Width = 130;
            // 
            // colLocation
            // 
            this.colLocation.Caption = global::TeldaFen.Client.FileListPart.Properties.Resources.Location;
            this.colLocation.FieldName = "Location";
            this.colLocation.Name = "colLocation";
            this.colLocation.VisibleIndex = 5;
            this.colLocation.Width = 200;
            // 
            // repositoryItemImage
            // 
            this.repositoryItemImage.AutoHeight = false;
            // 
            // AddMsgAttachmentFileListView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControlFiles);
            this.Controls.Add(this.panelTop);
            this.Name = "AddMsgAttachmentFileListView";
            this.Size = new System.Drawing.Size(500, 200);
            ((System.ComponentModel.ISupportInitialize)(this.panelTop)).EndInit();
            this.panelTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlFiles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceFiles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewFiles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImage)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelTop;
        private DevExpress.XtraEditors.SimpleButton buttonUp;
        private DevExpress.XtraEditors.SimpleButton buttonRemove;
        private DevExpress.XtraEditors.SimpleButton buttonClear;
        private DevExpress.XtraGrid.GridControl gridControlFiles;
        private System.Windows.Forms.BindingSource bindingSourceFiles;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewFiles;
        private DevExpress.XtraGrid.Columns.GridColumn colImage;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colSize;
        private DevExpress.XtraGrid.Columns.GridColumn colType;
        private DevExpress.XtraGrid.Columns.GridColumn colModifyTime;
        private DevExpress.XtraGrid.Columns.GridColumn colLocation;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImage;
    }
}
