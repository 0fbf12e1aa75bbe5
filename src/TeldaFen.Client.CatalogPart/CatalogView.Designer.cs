namespace TeldaFen.Client.CatalogPart
{
    partial class CatalogView
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gridControlCatalog = new DevExpress.XtraGrid.GridControl();
            this.bindingSourceCatalog = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewCatalog = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelBottom = new DevExpress.XtraEditors.PanelControl();
            this.buttonAddRow = new DevExpress.XtraEditors.SimpleButton();
            this.buttonDeleteRow = new DevExpress.XtraEditors.SimpleButton();
            this.buttonApply = new DevExpress.XtraEditors.SimpleButton();
            this.buttonDelete = new DevExpress.XtraEditors.SimpleButton();
            this.buttonExport = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCatalog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceCatalog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCatalog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelBottom)).BeginInit();
            this.panelBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridControlCatalog
            // 
            this.gridControlCatalog.DataSource = this.bindingSourceCatalog;
            this.gridControlCatalog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlCatalog.Location = new System.Drawing.Point(0, 0);
            this.gridControlCatalog.MainView = this.gridViewCatalog;
            this.gridControlCatalog.Name = "gridControlCatalog";
            this.gridControlCatalog.Size = new System.Drawing.Size(421, 330);
            this.gridControlCatalog.TabIndex = 0;
            this.gridControlCatalog.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewCatalog});
            // 
            // bindingSourceCatalog
            // 
            this.bindingSourceCatalog.DataSource = typeof(TeldaFen.Interface.ICatalogRow);
            // 
            // gridViewCatalog
            // 
            this.gridViewCatalog.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colName,
            this.colContent});
            this.gridViewCatalog.GridControl = this.gridControlCatalog;
            this.gridViewCatalog.Name = "gridViewCatalog";
            this.gridViewCatalog.OptionsBehavior.Editable = true;
            this.gridViewCatalog.OptionsView.ShowGroupPanel = false;
            this.gridViewCatalog.OptionsView.ShowIndicator = false;
            this.gridViewCatalog.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewCatalog_FocusedRowChanged);
            this.gridViewCatalog.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gridViewCatalog_ShowingEditor);
            this.gridViewCatalog.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridViewCatalog_RowStyle);
            // 
            // colName
            // 
            this.colName.Caption = "名称";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.OptionsColumn.AllowEdit = false;
            this.colName.VisibleIndex = 0;
            this.colName.Width = 120;
            // 
            // colContent
            // 
            this.colContent.Caption = "内容";
            this.colContent.FieldName = "Content";
            this.colContent.Name = "colContent";
            this.colContent.VisibleIndex = 1;
            this.colContent.Width = 280;
            // 
            // panelBottom
            // 
            this.panelBottom.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelBottom.Controls.Add(this.buttonAddRow);
            this.panelBottom.Controls.Add(this.buttonDeleteRow);
            this.panelBottom.Controls.Add(this.buttonApply);
            this.panelBottom.Controls.Add(this.buttonDelete);
            this.panelBottom.Controls.Add(this.buttonExport);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(0, 330);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(421, 40);
            this.panelBottom.TabIndex = 1;
            // 
            // buttonAddRow
            // 
            this.buttonAddRow.Location = new System.Drawing.Point(4, 9);
            this.buttonAddRow.Name = "buttonAddRow";
            this.buttonAddRow.Size = new System.Drawing.Size(75, 23);
            this.buttonAddRow.TabIndex = 0;
            this.buttonAddRow.Text = "增加项";
            this.buttonAddRow.Click += new System.EventHandler(this.buttonAddRow_Click);
            // 
            // buttonDeleteRow
            // 
            this.buttonDeleteRow.Location = new System.Drawing.Point(85, 9);
            this.buttonDeleteRow.Name = "buttonDeleteRow";
            this.buttonDeleteRow.Size = new System.Drawing.Size(75, 23);
            this.buttonDeleteRow.TabIndex = 1;
            this.buttonDeleteRow.Text = "删除项";
            this.buttonDeleteRow.Click += new System.EventHandler(this.buttonDeleteRow_Click);
            // 
            // buttonApply
            // 
            this.buttonApply.Location = new System.Drawing.Point(180, 9);
            this.buttonApply.Name = "buttonApply";
            this.buttonApply.Size = new System.Drawing.Size(75, 23);
            this.buttonApply.TabIndex = 2;
            this.buttonApply.Text = "应用";
            this.buttonApply.Click += new System.EventHandler(this.buttonApply_Click);
            // 
            // buttonDelete
            // 
            this.buttonDelete.Location = new System.Drawing.Point(261, 9);
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new System.Drawing.Size(75, 23);
            this.buttonDelete.TabIndex = 3;
            this.buttonDelete.Text = "删除编目";
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // buttonExport
            // 
            this.buttonExport.Location = new System.Drawing.Point(342, 9);
            this.buttonExport.Name = "buttonExport";
            this.buttonExport.Size = new System.Drawing.Size(75, 23);
            this.buttonExport.TabIndex = 4;
            this.buttonExport.Text = "导出";
            this.buttonExport.Click += new System.EventHandler(this.buttonExport_Click);
            // 
            // CatalogView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControlCatalog);
            this.Controls.Add(this.panelBottom);
            this.Name = "CatalogView";
            this.Size = new System.Drawing.Size(421, 370);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCatalog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceCatalog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCatalog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelBottom)).EndInit();
            this.panelBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControlCatalog;
        private System.Windows.Forms.BindingSource bindingSourceCatalog;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCatalog;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colContent;
        private DevExpress.XtraEditors.PanelControl panelBottom;
        private DevExpress.XtraEditors.SimpleButton buttonAddRow;
        private DevExpress.XtraEditors.SimpleButton buttonDeleteRow;
        private DevExpress.XtraEditors.SimpleButton buttonApply;
        private DevExpress.XtraEditors.SimpleButton buttonDelete;
        private DevExpress.XtraEditors.SimpleButton buttonExport;
    }
}
