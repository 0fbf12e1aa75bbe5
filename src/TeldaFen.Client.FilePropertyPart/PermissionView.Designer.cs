namespace TeldaFen.Client.FilePropertyPart
{
    partial class PermissionView
    {
        /// <summary>WindowsDesigner使用的Container</summary>
        private System.ComponentModel.IContainer components = null;

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.labelOwnerName = new DevExpress.XtraEditors.LabelControl();
            this.buttonSetOwner = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlPermission = new DevExpress.XtraGrid.GridControl();
            this.bindingSourcePermission = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewPermission = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRead = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colFull = new DevExpress.XtraGrid.Columns.GridColumn();
            this.buttonAddUser = new DevExpress.XtraEditors.SimpleButton();
            this.buttonAddRole = new DevExpress.XtraEditors.SimpleButton();
            this.buttonDelete = new DevExpress.XtraEditors.SimpleButton();
            this.buttonCopyParent = new DevExpress.XtraEditors.SimpleButton();
            this.checkEditSubFolder = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPermission)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourcePermission)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPermission)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSubFolder.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(50, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = global::TeldaFen.Client.FilePropertyPart.Properties.Resources.Owner;
            // 
            // labelOwnerName
            // 
            this.labelOwnerName.Location = new System.Drawing.Point(68, 15);
            this.labelOwnerName.Name = "labelOwnerName";
            this.labelOwnerName.Size = new System.Drawing.Size(160, 14);
            this.labelOwnerName.TabIndex = 1;
            // 
            // buttonSetOwner
            // 
            this.buttonSetOwner.Location = new System.Drawing.Point(250, 10);
            this.buttonSetOwner.Name = "buttonSetOwner";
            this.buttonSetOwner.Size = new System.Drawing.Size(100, 23);
            this.buttonSetOwner.TabIndex = 2;
            this.buttonSetOwner.Text = global::TeldaFen.Client.FilePropertyPart.Properties.Resources.SetOwner;
            // 
            // gridControlPermission
            // 
            this.gridControlPermission.DataSource = this.bindingSourcePermission;
            this.gridControlPermission.Location = new System.Drawing.Point(12, 42);
            this.gridControlPermission.MainView = this.gridViewPermission;
            this.gridControlPermission.Name = "gridControlPermission";
            this.gridControlPermission.Size = new System.Drawing.Size(338, 210);
            this.gridControlPermission.TabIndex = 3;
            this.gridControlPermission.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPermission});
            // 
            // bindingSourcePermission
            // 
            this.bindingSourcePermission.DataSource = typeof(TeldaFen.Client.FilePropertyPart.PermissionBindItem);
            // 
            // gridViewPermission
            // 
            this.gridViewPermission.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colName,
            this.colType,
            this.colRead,
            this.colFull});
            this.gridViewPermission.GridControl = this.gridControlPermission;
            this.gridViewPermission.Name = "gridViewPermission";
            this.gridViewPermission.OptionsBehavior.Editable = true;
            this.gridViewPermission.OptionsSelection.MultiSelect = true;
            this.gridViewPermission.OptionsView.ShowGroupPanel = false;
            this.gridViewPermission.OptionsView.ShowIndicator = false;
            this.gridViewPermission.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gridViewPermission_ShowingEditor);
            this.gridViewPermission.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gridViewPermission_SelectionChanged);
            // 
            // colName
            // 
            this.colName.Caption = global::TeldaFen.Client.FilePropertyPart.Properties.Resources.Name;
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.OptionsColumn.AllowEdit = false;
            this.colName.VisibleIndex = 0;
            this.colName.Width = 140;
            // 
            // colType
            // 
            this.colType.Caption = global::TeldaFen.Client.FilePropertyPart.Properties.Resources.Type;
            this.colType.FieldName = "TypeName";
            this.colType.Name = "colType";
            this.colType.OptionsColumn.AllowEdit = false;
            this.colType.VisibleIndex = 1;
            this.colType.Width = 60;
            // 
            // colRead
            // 
            this.colRead.Caption = global::TeldaFen.Client.FilePropertyPart.Properties.Resources.ReadOnly;
            this.colRead.ColumnEdit = this.repositoryItemCheckEdit;
            this.colRead.FieldName = "Read";
            this.colRead.Name = "colRead";
            this.colRead.OptionsColumn.FixedWidth = true;
            this.colRead.VisibleIndex = 2;
            this.colRead.Width = 50;
            // 
            // repositoryItemCheckEdit
            // 
            this.repositoryItemCheckEdit.CheckedChanged += new System.EventHandler(this.repositoryItemCheckEdit_CheckedChanged);
            // 
            // colFull
            // 
            this.colFull.Caption = global::TeldaFen.Client.FilePropertyPart.Properties.Resources.Full;
            this.colFull.ColumnEdit = this.repositoryItemCheckEdit;
            this.colFull.FieldName = "Full";
            this.colFull.Name = "colFull";
            this.colFull.OptionsColumn.FixedWidth = true;
            this.colFull.VisibleIndex = 3;
            this.colFull.Width = 50;
            // 
            // buttonAddUser
            // 
            this.buttonAddUser.Location = new System.Drawing.Point(12, 260);
            this.buttonAddUser.Name = "buttonAddUser";
            this.buttonAddUser.Size = new System.Drawing.Size(80, 23);
            this.buttonAddUser.TabIndex = 4;
            this.buttonAddUser.Text = global::TeldaFen.Client.FilePropertyPart.Properties.Resources.AddUser;
            // 
            // buttonAddRole
            // 
            this.buttonAddRole.Location = new System.Drawing.Point(98, 260);
            this.buttonAddRole.Name = "buttonAddRole";
            this.buttonAddRole.Size = new System.Drawing.Size(80, 23);
            this.buttonAddRole.TabIndex = 5;
            this.buttonAddRole.Text = global::TeldaFen.Client.FilePropertyPart.Properties.Resources.AddRole;
            // 
            // buttonDelete
            // 
            this.buttonDelete.Location = new System.Drawing.Point(184, 260);
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new System.Drawing.Size(60, 23);
            this.buttonDelete.TabIndex = 6;
            this.buttonDelete.Text = global::TeldaFen.Client.FilePropertyPart.Properties.Resources.Delete;
            // 
            // buttonCopyParent
            // 
            this.buttonCopyParent.Location = new System.Drawing.Point(250, 260);
            this.buttonCopyParent.Name = "buttonCopyParent";
            this.buttonCopyParent.Size = new System.Drawing.Size(100, 23);
            this.buttonCopyParent.TabIndex = 7;
            this.buttonCopyParent.Text = global::TeldaFen.Client.FilePropertyPart.Properties.Resources.CopyParent;
            // 
            // checkEditSubFolder
            // 
            this.checkEditSubFolder.Location = new System.Drawing.Point(12, 292);
            this.checkEditSubFolder.Name = "checkEditSubFolder";
            this.checkEditSubFolder.Properties.Caption = global::TeldaFen.Client.FilePropertyPart.Properties.Resources.ApplyToSubDir;
            this.checkEditSubFolder.Size = new System.Drawing.Size(250, 19);
            this.checkEditSubFolder.TabIndex = 8;
            // 
            // PermissionView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.labelOwnerName);
            this.Controls.Add(this.buttonSetOwner);
            this.Controls.Add(this.gridControlPermission);
            this.Controls.Add(this.buttonAddUser);
            this.Controls.Add(this.buttonAddRole);
            this.Controls.Add(this.buttonDelete);
            this.Controls.Add(this.buttonCopyParent);
            this.Controls.Add(this.checkEditSubFolder);
            this.Name = "PermissionView";
            this.Size = new System.Drawing.Size(362, 357);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPermission)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourcePermission)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPermission)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSubFolder.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl label1;
        private DevExpress.XtraEditors.LabelControl labelOwnerName;
        private DevExpress.XtraEditors.SimpleButton buttonSetOwner;
        private DevExpress.XtraGrid.GridControl gridControlPermission;
        private System.Windows.Forms.BindingSource bindingSourcePermission;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPermission;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colType;
        private DevExpress.XtraGrid.Columns.GridColumn colRead;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit;
        private DevExpress.XtraGrid.Columns.GridColumn colFull;
        private DevExpress.XtraEditors.SimpleButton buttonAddUser;
        private DevExpress.XtraEditors.SimpleButton buttonAddRole;
        private DevExpress.XtraEditors.SimpleButton buttonDelete;
        private DevExpress.XtraEditors.SimpleButton buttonCopyParent;
        private DevExpress.XtraEditors.CheckEdit checkEditSubFolder;
    }
}
