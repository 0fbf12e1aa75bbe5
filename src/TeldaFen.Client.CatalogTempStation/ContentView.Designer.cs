namespace TeldaFen.Client.CatalogTempStation
{
    partial class ContentView
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gridControlTemp = new DevExpress.XtraGrid.GridControl();
            this.bindingSourceTemp = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewTemp = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlterName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNotNull = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRepeatable = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheck = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.panelBottom = new DevExpress.XtraEditors.PanelControl();
            this.labelName = new DevExpress.XtraEditors.LabelControl();
            this.textName = new DevExpress.XtraEditors.TextEdit();
            this.labelAlterName = new DevExpress.XtraEditors.LabelControl();
            this.textAlterName = new DevExpress.XtraEditors.TextEdit();
            this.labelType = new DevExpress.XtraEditors.LabelControl();
            this.comboType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkNotNull = new DevExpress.XtraEditors.CheckEdit();
            this.checkRepeatable = new DevExpress.XtraEditors.CheckEdit();
            this.buttonAddRow = new DevExpress.XtraEditors.SimpleButton();
            this.buttonDeleteRow = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlTemp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceTemp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTemp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelBottom)).BeginInit();
            this.panelBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridControlTemp
            // 
            this.gridControlTemp.AllowDrop = true;
            this.gridControlTemp.DataSource = this.bindingSourceTemp;
            this.gridControlTemp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlTemp.Location = new System.Drawing.Point(0, 0);
            this.gridControlTemp.MainView = this.gridViewTemp;
            this.gridControlTemp.Name = "gridControlTemp";
            this.gridControlTemp.Size = new System.Drawing.Size(520, 312);
            this.gridControlTemp.TabIndex = 0;
            this.gridControlTemp.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewTemp});
            this.gridControlTemp.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridControlTemp_CellValueChanged);
            // 
            // bindingSourceTemp
            // 
            this.bindingSourceTemp.DataSource = typeof(TeldaFen.Client.CatalogTempStation.CatalogTempItemBindWrapper);
            this.bindingSourceTemp.ListChanged += new System.ComponentModel.ListChangedEventHandler(this.bindingSourceTemp_ListChanged);
            // 
            // gridViewTemp
            // 
            this.gridViewTemp.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colName,
            this.colAlterName,
            this.colTypeName,
            this.colNotNull,
            this.colRepeatable});
            this.gridViewTemp.GridControl = this.gridControlTemp;
            this.gridViewTemp.Name = "gridViewTemp";
            this.gridViewTemp.OptionsBehavior.Editable = true;
            this.gridViewTemp.OptionsSelection.MultiSelect = true;
            this.gridViewTemp.OptionsView.ShowGroupPanel = false;
            this.gridViewTemp.OptionsView.ShowIndicator = false;
            this.gridViewTemp.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gridViewTemp_SelectionChanged);
            // 
            // colName
            // 
            this.colName.Caption = "名称";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.VisibleIndex = 0;
            this.colName.Width = 120;
            // 
            // colAlterName
            // 
            this.colAlterName.Caption = "别名";
            this.colAlterName.FieldName = "AlterName";
            this.colAlterName.Name = "colAlterName";
            this.colAlterName.VisibleIndex = 1;
            this.colAlterName.Width = 120;
            // 
            // colTypeName
            // 
            this.colTypeName.Caption = "类型";
            this.colTypeName.FieldName = "TypeName";
            this.colTypeName.Name = "colTypeName";
            this.colTypeName.OptionsColumn.AllowEdit = false;
            this.colTypeName.VisibleIndex = 2;
            this.colTypeName.Width = 100;
            // 
            // colNotNull
            // 
            this.colNotNull.Caption = "不允许为空";
            this.colNotNull.ColumnEdit = this.repositoryItemCheck;
            this.colNotNull.FieldName = "NotNull";
            this.colNotNull.Name = "colNotNull";
            this.colNotNull.VisibleIndex = 3;
            this.colNotNull.Width = 80;
            // 
            // colRepeatable
            // 
            this.colRepeatable.Caption = "可重复";
            this.colRepeatable.ColumnEdit = this.repositoryItemCheck;
            this.colRepeatable.FieldName = "Repeatable";
            this.colRepeatable.Name = "colRepeatable";
            this.colRepeatable.VisibleIndex = 4;
            this.colRepeatable.Width = 80;
            // 
            // panelBottom
            // 
            this.panelBottom.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelBottom.Controls.Add(this.labelName);
            this.panelBottom.Controls.Add(this.textName);
            this.panelBottom.Controls.Add(this.labelAlterName);
            this.panelBottom.Controls.Add(this.textAlterName);
            this.panelBottom.Controls.Add(this.labelType);
            this.panelBottom.Controls.Add(this.comboType);
            this.panelBottom.Controls.Add(this.checkNotNull);
            this.panelBottom.Controls.Add(this.checkRepeatable);
            this.panelBottom.Controls.Add(this.buttonAddRow);
            this.panelBottom.Controls.Add(this.buttonDeleteRow);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(0, 312);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(520, 64);
            this.panelBottom.TabIndex = 1;
            // 
            // labelName
            // 
            this.labelName.Location = new System.Drawing.Point(4, 10);
            this.labelName.Name = "labelName";
            this.labelName.Size = new System.Drawing.Size(36, 14);
            this.labelName.TabIndex = 0;
            this.labelName.Text = "名称:";
            // 
            // textName
            // 
            this.textName.Location = new System.Drawing.Point(44, 6);
            this.textName.Name = "textName";
            this.textName.Size = new System.Drawing.Size(110, 21);
            this.textName.TabIndex = 1;
            // 
            // labelAlterName
            // 
            this.labelAlterName.Location = new System.Drawing.Point(164, 10);
            this.labelAlterName.Name = "labelAlterName";
            this.labelAlterName.Size = new System.Drawing.Size(36, 14);
            this.labelAlterName.TabIndex = 2;
            this.labelAlterName.Text = "别名:";
            // 
            // textAlterName
            // 
            this.textAlterName.Location = new System.Drawing.Point(204, 6);
            this.textAlterName.Name = "textAlterName";
            this.textAlterName.Size = new System.Drawing.Size(110, 21);
            this.textAlterName.TabIndex = 3;
            // 
            // labelType
            // 
            this.labelType.Location = new System.Drawing.Point(324, 10);
            this.labelType.Name = "labelType";
            this.labelType.Size = new System.Drawing.Size(36, 14);
            this.labelType.TabIndex = 4;
            this.labelType.Text = "类型:";
            // 
            // comboType
            // 
            this.comboType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboType.Location = new System.Drawing.Point(364, 6);
            this.comboType.Name = "comboType";
            this.comboType.Size = new System.Drawing.Size(110, 21);
            this.comboType.TabIndex = 5;
            // 
            // checkNotNull
            // 
            this.checkNotNull.Location = new System.Drawing.Point(4, 36);
            this.checkNotNull.Name = "checkNotNull";
            this.checkNotNull.Size = new System.Drawing.Size(100, 19);
            this.checkNotNull.TabIndex = 6;
            this.checkNotNull.Text = "不允许为空";
            // 
            // checkRepeatable
            // 
            this.checkRepeatable.Location = new System.Drawing.Point(110, 36);
            this.checkRepeatable.Name = "checkRepeatable";
            this.checkRepeatable.Size = new System.Drawing.Size(80, 19);
            this.checkRepeatable.TabIndex = 7;
            this.checkRepeatable.Text = "可重复";
            // 
            // buttonAddRow
            // 
            this.buttonAddRow.Location = new System.Drawing.Point(204, 34);
            this.buttonAddRow.Name = "buttonAddRow";
            this.buttonAddRow.Size = new System.Drawing.Size(75, 23);
            this.buttonAddRow.TabIndex = 8;
            this.buttonAddRow.Text = "增加行";
            // 
            // buttonDeleteRow
            // 
            this.buttonDeleteRow.Location = new System.Drawing.Point(285, 34);
            this.buttonDeleteRow.Name = "buttonDeleteRow";
            this.buttonDeleteRow.Size = new System.Drawing.Size(75, 23);
            this.buttonDeleteRow.TabIndex = 9;
            this.buttonDeleteRow.Text = "删除行";
            // 
            // ContentView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControlTemp);
            this.Controls.Add(this.panelBottom);
            this.Name = "ContentView";
            this.Size = new System.Drawing.Size(520, 376);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlTemp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceTemp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTemp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelBottom)).EndInit();
            this.panelBottom.ResumeLayout(false);
            this.panelBottom.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControlTemp;
        private System.Windows.Forms.BindingSource bindingSourceTemp;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewTemp;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colAlterName;
        private DevExpress.XtraGrid.Columns.GridColumn colTypeName;
        private DevExpress.XtraGrid.Columns.GridColumn colNotNull;
        private DevExpress.XtraGrid.Columns.GridColumn colRepeatable;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheck;
        private DevExpress.XtraEditors.PanelControl panelBottom;
        private DevExpress.XtraEditors.LabelControl labelName;
        private DevExpress.XtraEditors.TextEdit textName;
        private DevExpress.XtraEditors.LabelControl labelAlterName;
        private DevExpress.XtraEditors.TextEdit textAlterName;
        private DevExpress.XtraEditors.LabelControl labelType;
        private DevExpress.XtraEditors.ComboBoxEdit comboType;
        private DevExpress.XtraEditors.CheckEdit checkNotNull;
        private DevExpress.XtraEditors.CheckEdit checkRepeatable;
        private DevExpress.XtraEditors.SimpleButton buttonAddRow;
        private DevExpress.XtraEditors.SimpleButton buttonDeleteRow;
    }
}
