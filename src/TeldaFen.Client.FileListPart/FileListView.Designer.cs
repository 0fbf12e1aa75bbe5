namespace TeldaFen.Client.FileListPart
{
    partial class FileListView
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gridControlFiles = new DevExpress.XtraGrid.GridControl();
            this.bindingSourceFiles = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewFiles = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colImage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModifyTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLocation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCatalog = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMatType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWidth = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHeight = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExpireTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInfo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemImage = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.repositoryItemCheck = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.upToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.refreshToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.newFolderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.renameToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.cutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pasteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addToPasteListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pasteToPasteListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.catalogToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addBriefcaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteBriefcaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addToEdiusToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.propertyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlFiles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceFiles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewFiles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheck)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridControlFiles
            // 
            this.gridControlFiles.AllowDrop = true;
            this.gridControlFiles.ContextMenuStrip = this.contextMenuStrip1;
            this.gridControlFiles.DataSource = this.bindingSourceFiles;
            this.gridControlFiles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlFiles.Location = new System.Drawing.Point(0, 0);
            this.gridControlFiles.MainView = this.gridViewFiles;
            this.gridControlFiles.Name = "gridControlFiles";
            this.gridControlFiles.Size = new System.Drawing.Size(600, 400);
            this.gridControlFiles.TabIndex = 0;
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
            this.colLocation,
            this.colCatalog,
            this.colMatType,
            this.colWidth,
            this.colHeight,
            this.colExpireTime,
            this.colInfo});
            this.gridViewFiles.GridControl = this.gridControlFiles;
            this.gridViewFiles.Name = "gridViewFiles";
            this.gridViewFiles.OptionsBehavior.Editable = true;
            this.gridViewFiles.OptionsSelection.MultiSelect = true;
            this.gridViewFiles.OptionsView.ShowGroupPanel = false;
            this.gridViewFiles.OptionsView.ShowIndicator = false;
            this.gridViewFiles.OptionsView.ShowVertLines = false;
            this.gridViewFiles.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gridViewFiles_SelectionChanged);
            this.gridViewFiles.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gridViewFiles_ShowingEditor);
            this.gridViewFiles.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gridViewFiles_ValidatingEditor);
            // 
            // colImage
            // 
            this.colImage.ColumnEdit = this.repositoryItemImage;
            this.colImage.FieldName = "ImageIndex";
            this.colImage.Name = "colImage";
            this.colImage.OptionsColumn.AllowEdit = false;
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
            this.colSize.OptionsColumn.AllowEdit = false;
            this.colSize.VisibleIndex = 2;
            this.colSize.Width = 80;
            // 
            // colType
            // 
            this.colType.Caption = global::TeldaFen.Client.FileListPart.Properties.Resources.Type;
            this.colType.FieldName = "Type";
            this.colType.Name = "colType";
            this.colType.OptionsColumn.AllowEdit = false;
            this.colType.VisibleIndex = 3;
            this.colType.Width = 100;
            // 
            // colModifyTime
            // 
            this.colModifyTime.Caption = global::TeldaFen.Client.FileListPart.Properties.Resources.ModifyTime;
            this.colModifyTime.FieldName = "CreateTime";
            this.colModifyTime.Name = "colModifyTime";
            this.colModifyTime.OptionsColumn.AllowEdit = false;
            this.colModifyTime.VisibleIndex = 4;
            this.colModifyTime.Width = 130;
            // 
            // colLocation
            // 
            this.colLocation.Caption = global::TeldaFen.Client.FileListPart.Properties.Resources.Location;
            this.colLocation.FieldName = "Location";
            this.colLocation.Name = "colLocation";
            this.colLocation.OptionsColumn.AllowEdit = false;
            this.colLocation.VisibleIndex = 5;
            this.colLocation.Width = 150;
            // 
            // colCatalog
            // 
            this.colCatalog.Caption = global::TeldaFen.Client.FileListPart.Properties.Resources.Catalog;
            this.colCatalog.ColumnEdit = this.repositoryItemCheck;
            this.colCatalog.FieldName = "HaveCatalog";
            this.colCatalog.Name = "colCatalog";
            this.colCatalog.OptionsColumn.AllowEdit = false;
            this.colCatalog.OptionsColumn.FixedWidth = true;
            this.colCatalog.VisibleIndex = 6;
            this.colCatalog.Width = 40;
            // 
            // colMatType
            // 
            this.colMatType.Caption = global::TeldaFen.Client.FileListPart.Properties.Resources.MatType;
            this.colMatType.FieldName = "MatType";
            this.colMatType.Name = "colMatType";
            this.colMatType.OptionsColumn.AllowEdit = false;
            this.colMatType.VisibleIndex = 7;
            this.colMatType.Width = 60;
            // 
            // colWidth
            // 
            this.colWidth.Caption = global::TeldaFen.Client.FileListPart.Properties.Resources.Width;
            this.colWidth.FieldName = "Width";
            this.colWidth.Name = "colWidth";
            this.colWidth.OptionsColumn.AllowEdit = false;
            this.colWidth.VisibleIndex = 8;
            this.colWidth.Width = 50;
            // 
            // colHeight
            // 
            this.colHeight.Caption = global::TeldaFen.Client.FileListPart.Properties.Resources.Height;
            this.colHeight.FieldName = "Height";
            this.colHeight.Name = "colHeight";
            this.colHeight.OptionsColumn.AllowEdit = false;
            this.colHeight.VisibleIndex = 9;
            this.colHeight.Width = 50;
            // 
            // colExpireTime
            // 
            this.colExpireTime.Caption = global::TeldaFen.Client.FileListPart.Properties.Resources.ExpireTime;
            this.colExpireTime.FieldName = "ExpireTime";
            this.colExpireTime.Name = "colExpireTime";
            this.colExpireTime.OptionsColumn.AllowEdit = false;
            this.colExpireTime.VisibleIndex = 10;
            this.colExpireTime.Width = 100;
            // 
            // colInfo
            // 
            this.colInfo.Caption = global::TeldaFen.Client.FileListPart.Properties.Resources.Remarks;
            this.colInfo.FieldName = "Info";
            this.colInfo.Name = "colInfo";
            this.colInfo.OptionsColumn.AllowEdit = false;
            this.colInfo.VisibleIndex = 11;
            this.colInfo.Width = 150;
            // 
            // repositoryItemImage
            // 
            this.repositoryItemImage.AutoHeight = false;
            // 
            // repositoryItemCheck
            // 
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.upToolStripMenuItem,
            this.refreshToolStripMenuItem,
            this.toolStripSeparator1,
            this.newFolderToolStripMenuItem,
            this.renameToolStripMenuItem,
            this.deleteToolStripMenuItem,
            this.toolStripSeparator2,
            this.cutToolStripMenuItem,
            this.copyToolStripMenuItem,
            this.pasteToolStripMenuItem,
            this.addToPasteListToolStripMenuItem,
            this.pasteToPasteListToolStripMenuItem,
            this.toolStripSeparator3,
            this.catalogToolStripMenuItem,
            this.addBriefcaseToolStripMenuItem,
            this.deleteBriefcaseToolStripMenuItem,
            this.addToEdiusToolStripMenuItem,
            this.toolStripSeparator4,
            this.propertyToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(180, 330);
            // 
            // upToolStripMenuItem
            // 
            this.upToolStripMenuItem.Name = "upToolStripMenuItem";
            this.upToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.upToolStripMenuItem.Text = global::TeldaFen.Client.FileListPart.Properties.Resources.Up;
            // 
            // refreshToolStripMenuItem
            // 
            this.refreshToolStripMenuItem.Name = "refreshToolStripMenuItem";
            this.refreshToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.refreshToolStripMenuItem.Text = global::TeldaFen.Client.FileListPart.Properties.Resources.Refresh;
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(176, 6);
            // 
            // newFolderToolStripMenuItem
            // 
            this.newFolderToolStripMenuItem.Name = "newFolderToolStripMenuItem";
            this.newFolderToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.newFolderToolStripMenuItem.Text = global::TeldaFen.Client.FileListPart.Properties.Resources.NewFolder;
            // 
            // renameToolStripMenuItem
            // 
            this.renameToolStripMenuItem.Name = "renameToolStripMenuItem";
            this.renameToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.renameToolStripMenuItem.Text = global::TeldaFen.Client.FileListPart.Properties.Resources.Rename;
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.deleteToolStripMenuItem.Text = global::TeldaFen.Client.FileListPart.Properties.Resources.Delete;
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(176, 6);
            // 
            // cutToolStripMenuItem
            // 
            this.cutToolStripMenuItem.Name = "cutToolStripMenuItem";
            this.cutToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.cutToolStripMenuItem.Text = global::TeldaFen.Client.FileListPart.Properties.Resources.Cut;
            // 
            // copyToolStripMenuItem
            // 
            this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
            this.copyToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.copyToolStripMenuItem.Text = global::TeldaFen.Client.FileListPart.Properties.Resources.Copy;
            // 
            // pasteToolStripMenuItem
            // 
            this.pasteToolStripMenuItem.Name = "pasteToolStripMenuItem";
            this.pasteToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.pasteToolStripMenuItem.Text = global::TeldaFen.Client.FileListPart.Properties.Resources.Paste;
            // 
            // addToPasteListToolStripMenuItem
            // 
            this.addToPasteListToolStripMenuItem.Name = "addToPasteListToolStripMenuItem";
            this.addToPasteListToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.addToPasteListToolStripMenuItem.Text = global::TeldaFen.Client.FileListPart.Properties.Resources.AddToPasteList;
            // 
            // pasteToPasteListToolStripMenuItem
            // 
            this.pasteToPasteListToolStripMenuItem.Name = "pasteToPasteListToolStripMenuItem";
            this.pasteToPasteListToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.pasteToPasteListToolStripMenuItem.Text = global::TeldaFen.Client.FileListPart.Properties.Resources.PasteToPasteList;
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(176, 6);
            // 
            // catalogToolStripMenuItem
            // 
            this.catalogToolStripMenuItem.Name = "catalogToolStripMenuItem";
            this.catalogToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.catalogToolStripMenuItem.Text = global::TeldaFen.Client.FileListPart.Properties.Resources.Catalog;
            this.catalogToolStripMenuItem.Visible = false;
            // 
            // addBriefcaseToolStripMenuItem
            // 
            this.addBriefcaseToolStripMenuItem.Name = "addBriefcaseToolStripMenuItem";
            this.addBriefcaseToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.addBriefcaseToolStripMenuItem.Text = global::TeldaFen.Client.FileListPart.Properties.Resources.AddToBriefcase;
            // 
            // deleteBriefcaseToolStripMenuItem
            // 
            this.deleteBriefcaseToolStripMenuItem.Name = "deleteBriefcaseToolStripMenuItem";
            this.deleteBriefcaseToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.deleteBriefcaseToolStripMenuItem.Text = global::TeldaFen.Client.FileListPart.Properties.Resources.DeleteFromBriefcase;
            // 
            // addToEdiusToolStripMenuItem
            // 
            this.addToEdiusToolStripMenuItem.Name = "addToEdiusToolStripMenuItem";
            this.addToEdiusToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.addToEdiusToolStripMenuItem.Text = global::TeldaFen.Client.FileListPart.Properties.Resources.AddToEDIUS;
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(176, 6);
            // 
            // propertyToolStripMenuItem
            // 
            this.propertyToolStripMenuItem.Name = "propertyToolStripMenuItem";
            this.propertyToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.propertyToolStripMenuItem.Text = global::TeldaFen.Client.FileListPart.Properties.Resources.Property;
            // 
            // FileListView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControlFiles);
            this.Name = "FileListView";
            this.Size = new System.Drawing.Size(600, 400);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlFiles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceFiles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewFiles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheck)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControlFiles;
        private System.Windows.Forms.BindingSource bindingSourceFiles;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewFiles;
        private DevExpress.XtraGrid.Columns.GridColumn colImage;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colSize;
        private DevExpress.XtraGrid.Columns.GridColumn colType;
        private DevExpress.XtraGrid.Columns.GridColumn colModifyTime;
        private DevExpress.XtraGrid.Columns.GridColumn colLocation;
        private DevExpress.XtraGrid.Columns.GridColumn colCatalog;
        private DevExpress.XtraGrid.Columns.GridColumn colMatType;
        private DevExpress.XtraGrid.Columns.GridColumn colWidth;
        private DevExpress.XtraGrid.Columns.GridColumn colHeight;
        private DevExpress.XtraGrid.Columns.GridColumn colExpireTime;
        private DevExpress.XtraGrid.Columns.GridColumn colInfo;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImage;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheck;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem upToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem refreshToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem newFolderToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem renameToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem cutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem copyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pasteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addToPasteListToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pasteToPasteListToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem catalogToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addBriefcaseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteBriefcaseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addToEdiusToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem propertyToolStripMenuItem;
    }
}
