/*
 * Shows roles in a DevExpress grid that is bound to a BindingSource of RoleDataRow items, with
 * create, modify and delete buttons above it. The Presenter setter links the presenter back to
 * this control. The Load handler then applies the UI layout, notifies the presenter, binds the
 * buttons to work item commands and starts forwarding the selection count. The presenter changes
 * the grid's contents only through IRoleListView: Display replaces every row, AddOrUpdateRole
 * merges a row by Id, DeleteRole removes a row by Id, and SelectRoleIdList reads back the Ids of
 * the selected rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using TeldaFen.Interface;
using TeldaFen.Client.AccountManageStation.Properties;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace TeldaFen.Client.AccountManageStation
{
    /// <summary>
    /// Role list view; the presenter is injected and handed this view before Load runs.
    /// </summary>
    [SmartPart]
    public class RoleListView : DevExpress.XtraEditors.XtraUserControl, IRoleListView
    {
        /// <summary>
        /// Null until the Presenter setter runs; the Load and Init code dereference it without a
        /// check, while Dispose checks for null.
        /// </summary>
        private RoleListViewPresenter _presenter;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.PanelControl panel1;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private DevExpress.XtraEditors.SimpleButton buttonDelRole;
        private DevExpress.XtraEditors.SimpleButton buttonUpdateRole;
        private DevExpress.XtraEditors.SimpleButton buttonAddRole;
        private DevExpress.XtraGrid.GridControl grdRoleList;
        private DevExpress.XtraGrid.Views.Grid.GridView grvRoleList;
        private System.Windows.Forms.BindingSource roleDataRowBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colName;

        /// <summary>
        /// The setter sets the presenter's View to this control, so the presenter can call the
        /// IRoleListView members below.
        /// </summary>
        [CreateNew]
        public RoleListViewPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }

        #region 构造和初始化

        public RoleListView()
        {
            InitializeComponent();
            // Presenter and work item are used in the Load handler, not in the constructor,
            // because injection happens after construction.
            this.Load += new System.EventHandler(RoleListView_Load);
            AddNormalColumns();
        }

        void RoleListView_Load(object sender, System.EventArgs e)
        {
            // Order matters: the layout is applied first, then the presenter is told the view is
            // ready, and only then are the commands and the selection handler wired by Init.
            _presenter.WorkItem.Services.Get<IUILayout>().InitUILayout(this);
            _presenter.OnViewReady();
            Init();
        }

        private void AddNormalColumns()
        {  
        }

        private void Init()
		{
            // Buttons are bound to shared work item commands by name, so these keys must match the
            // registered command names.
            this._presenter.WorkItem.Commands[@"创建角色"].AddInvoker(this.buttonAddRole, "Click");
			this._presenter.WorkItem.Commands[@"修改角色"].AddInvoker(this.buttonUpdateRole, "Click");
            this._presenter.WorkItem.Commands[@"删除角色"].AddInvoker(this.buttonDelRole, "Click");
            
            _presenter.SelectCountChanged(0); //初始化一个操作，主要是设定删除角色等几个按钮可用或者不可用
			this.InitEvent(); //初始化一个事件，主要是给角色列表绑定选择改变事件
        }

        private void InitEvent()
        {
            // Hooked after the initial zero-count call so button state follows every later
            // selection change.
            this.grvRoleList.SelectionChanged+=new DevExpress.Data.SelectionChangedEventHandler(grvRoleList_SelectionChanged);
        }

        void grvRoleList_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            // MultiSelect is on, so the count can be 0, 1 or more, and the presenter decides
            // button state from that number.
            _presenter.SelectCountChanged(this.grvRoleList.SelectedRowsCount);
        }

        private void listView1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void listView1_ItemActivate(object sender, EventArgs e)
        {
            _presenter.WorkItem.Commands[@"修改角色"].Execute();
        }

        #endregion

        private static void ApplyRoleToItem(IVSNetRole role, ListViewItem item)
        {
            item.Text = role.Id.ToString();

            if (item.SubItems.Count < 2)
            {
                item.SubItems.Add(role.RoleName);
            }
            else
            {
                item.SubItems[1].Text = role.RoleName;
            }

            item.Tag = role.Id;
        }

        #region IRoleListView
        /// <summary>
        /// Returns a new list on every read, with Ids in the order GetSelectedRows reports them;
        /// with no selection it returns an empty list, not null.
        /// </summary>
        IList<int> IRoleListView.SelectRoleIdList
        {
            get
            {
                List<int> selectedList = new List<int>();

                // Selected row handles are view positions; they are mapped to data source indexes
                // so sorting or filtering does not pick the wrong row.
                foreach (int rowIndex in this.grvRoleList.GetSelectedRows())
                {
					// Example: if the grid is sorted so that row handle 0 shows the third stored
					// item, GetDataSourceRowIndex(0) returns 2 and the Id is read from List[2].
					RoleDataRow rowData = this.roleDataRowBindingSource.List[grvRoleList.GetDataSourceRowIndex(rowIndex)] as RoleDataRow;
					selectedList.Add(rowData.Id);
                }
				
                return selectedList;
            }
        }

        void IRoleListView.Display(IEnumerable<IVSNetRole> roles)
        {
            // Full replace: the old rows are cleared before the new roles are added.
            this.roleDataRowBindingSource.Clear();
			foreach(IVSNetRole role in roles)
			{
                // Each role is wrapped in a new RoleDataRow, and the grid columns read that row's
                // Id and Name properties.
                this.roleDataRowBindingSource.Add(new RoleDataRow(role));
			}
        }

        void IRoleListView.AddOrUpdateRole(IVSNetRole role)
        {
			// Matches by Id; an existing row is updated in place, otherwise a new row is appended.
			for (int i = 0; i < this.roleDataRowBindingSource.List.Count; i++)
            {
				RoleDataRow rowData = roleDataRowBindingSource.List[i] as RoleDataRow;

				if (rowData.Id == role.Id)
				{
					rowData.Set(role);
                    // Raises a list-changed notice for the in-place change so the grid redraws the updated row.
                    this.roleDataRowBindingSource.ResetItem(i);
                    this.grvRoleList.FocusedRowHandle = -1;
                    return;
				}
            }
			//增加
			this.roleDataRowBindingSource.Add(new RoleDataRow(role));
            // EndEdit commits the pending edit on the current item; the update branch returns
            // earlier and never reaches this call.
            this.roleDataRowBindingSource.EndEdit();
        }

        /// <summary>
        /// Example: with stored Ids [3, 5, 5], DeleteRole(5) removes index 2 and leaves [3, 5].
        /// </summary>
        void IRoleListView.DeleteRole(int roleId)
        {
			// Walks backwards and removes only the first match with this Id; an unknown Id does
			// nothing.
			for (int i = this.roleDataRowBindingSource.List.Count - 1; i >= 0; i--)
			{
				RoleDataRow rowData = roleDataRowBindingSource.List[i] as RoleDataRow;

                if (rowData.Id == roleId)
                {
					this.roleDataRowBindingSource.RemoveAt(i);
					
					return;
                }
            }
        }
        #endregion

        /// <summary>
        /// Disposing the control also disposes its presenter, so the view owns the presenter's
        /// lifetime; components holds the BindingSource.
        /// </summary>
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

        /// <summary>
        /// Designer layout: a borderless panel docked at the top holds the three buttons, and the
        /// grid fills the rest of the control. The grid is bound to roleDataRowBindingSource, whose
        /// item type is RoleDataRow. Its Id and Name columns are read-only and not editable,
        /// multi-select is enabled, and the group panel and row indicator are hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new DevExpress.XtraEditors.PanelControl();
            this.buttonDelRole = new DevExpress.XtraEditors.SimpleButton();
            this.buttonUpdateRole = new DevExpress.XtraEditors.SimpleButton();
            this.buttonAddRole = new DevExpress.XtraEditors.SimpleButton();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.grdRoleList = new DevExpress.XtraGrid.GridControl();
            this.roleDataRowBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.grvRoleList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdRoleList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.roleDataRowBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvRoleList)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panel1.Controls.Add(this.buttonDelRole);
            this.panel1.Controls.Add(this.buttonUpdateRole);
            this.panel1.Controls.Add(this.buttonAddRole);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(423, 48);
            this.panel1.TabIndex = 1;
            // 
            // buttonDelRole
            // 
            this.buttonDelRole.Location = new System.Drawing.Point(175, 14);
            this.buttonDelRole.Name = "buttonDelRole";
            this.buttonDelRole.Size = new System.Drawing.Size(75, 23);
            this.buttonDelRole.TabIndex = 11;
            this.buttonDelRole.Text = Resources.DeleteRole;
            // 
            // buttonUpdateRole
            // 
            this.buttonUpdateRole.Location = new System.Drawing.Point(96, 14);
            this.buttonUpdateRole.Name = "buttonUpdateRole";
            this.buttonUpdateRole.Size = new System.Drawing.Size(75, 23);
            this.buttonUpdateRole.TabIndex = 10;
            this.buttonUpdateRole.Text = Resources.ModifyRole;
            // 
            // buttonAddRole
            // 
            this.buttonAddRole.Location = new System.Drawing.Point(16, 14);
            this.buttonAddRole.Name = "buttonAddRole";
            this.buttonAddRole.Size = new System.Drawing.Size(75, 23);
            this.buttonAddRole.TabIndex = 9;
            this.buttonAddRole.Text = Resources.CreateRole;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = Resources.Id;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = Resources.RoleName;
            this.columnHeader2.Width = 100;
            // 
            // grdRoleList
            // 
            this.grdRoleList.DataSource = this.roleDataRowBindingSource;
            this.grdRoleList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdRoleList.Location = new System.Drawing.Point(0, 48);
            this.grdRoleList.MainView = this.grvRoleList;
            this.grdRoleList.Name = "grdRoleList";
            this.grdRoleList.Size = new System.Drawing.Size(423, 455);
            this.grdRoleList.TabIndex = 3;
            this.grdRoleList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvRoleList});
            // 
            // roleDataRowBindingSource
            // 
            this.roleDataRowBindingSource.DataSource = typeof(TeldaFen.Client.AccountManageStation.RoleDataRow);
            // 
            // grvRoleList
            // 
            this.grvRoleList.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.grvRoleList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colName});
            this.grvRoleList.GridControl = this.grdRoleList;
            this.grvRoleList.Name = "grvRoleList";
            this.grvRoleList.OptionsSelection.MultiSelect = true;
            this.grvRoleList.OptionsView.ShowGroupPanel = false;
            this.grvRoleList.OptionsView.ShowIndicator = false;
            // 
            // colId
            // 
            this.colId.Caption = Resources.Id;
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            this.colId.OptionsColumn.AllowEdit = false;
            this.colId.OptionsColumn.ReadOnly = true;
            this.colId.Visible = true;
            this.colId.VisibleIndex = 0;
            this.colId.Width = 46;
            // 
            // colName
            // 
            this.colName.Caption = Resources.Roles;
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.OptionsColumn.AllowEdit = false;
            this.colName.OptionsColumn.ReadOnly = true;
            this.colName.Visible = true;
            this.colName.VisibleIndex = 1;
            this.colName.Width = 83;
            // 
            // RoleListView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grdRoleList);
            this.Controls.Add(this.panel1);
            this.Name = "RoleListView";
            this.Size = new System.Drawing.Size(423, 503);
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdRoleList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.roleDataRowBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvRoleList)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
