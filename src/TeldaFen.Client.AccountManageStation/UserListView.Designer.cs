namespace TeldaFen.Client.AccountManageStation
{
    partial class UserListView
    {
        private System.ComponentModel.IContainer components;

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.buttonDelUser = new DevExpress.XtraEditors.SimpleButton();
            this.buttonViewUser = new DevExpress.XtraEditors.SimpleButton();
            this.gridUserlist = new DevExpress.XtraGrid.GridControl();
            this.iValneVikUserBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.grvUserlist = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panel2 = new DevExpress.XtraEditors.PanelControl();
            this.colId = new System.Windows.Forms.ColumnHeader();
            this.colUserName = new System.Windows.Forms.ColumnHeader();
            this.colFullName = new System.Windows.Forms.ColumnHeader();
            this.colLogAddress = new System.Windows.Forms.ColumnHeader();
            this.btnRefresh = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridUserlist)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iValneVikUserBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvUserlist)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonDelUser
            // 
            this.buttonDelUser.Location = new System.Drawing.Point(97, 12);
            this.buttonDelUser.Name = "buttonDelUser";
            this.buttonDelUser.Size = new System.Drawing.Size(75, 23);
            this.buttonDelUser.TabIndex = 5;
            this.buttonDelUser.Text = "删除用户";
            // 
            // buttonViewUser
            // 
            this.buttonViewUser.Location = new System.Drawing.Point(16, 12);
            this.buttonViewUser.Name = "buttonViewUser";
            this.buttonViewUser.Size = new System.Drawing.Size(75, 23);
            this.buttonViewUser.TabIndex = 4;
            this.buttonViewUser.Text = "查看用户";
            // 
            // gridUserlist
            // 
            this.gridUserlist.DataSource = this.iValneVikUserBindingSource;
            this.gridUserlist.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.RelationName = "Level1";
            this.gridUserlist.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridUserlist.Location = new System.Drawing.Point(0, 46);
            this.gridUserlist.MainView = this.grvUserlist;
            this.gridUserlist.Name = "gridUserlist";
            this.gridUserlist.Size = new System.Drawing.Size(271, 336);
            this.gridUserlist.TabIndex = 4;
            this.gridUserlist.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvUserlist});
            // 
            // grvUserlist
            // 
            this.grvUserlist.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.grvUserlist.GridControl = this.gridUserlist;
            this.grvUserlist.Name = "grvUserlist";
            this.grvUserlist.OptionsSelection.MultiSelect = true;
            this.grvUserlist.OptionsView.ShowGroupPanel = false;
            // 
            // panel2
            // 
            this.panel2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panel2.Controls.Add(this.btnRefresh);
            this.panel2.Controls.Add(this.buttonViewUser);
            this.panel2.Controls.Add(this.buttonDelUser);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(271, 46);
            this.panel2.TabIndex = 3;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Location = new System.Drawing.Point(178, 12);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(75, 23);
            this.btnRefresh.TabIndex = 6;
            this.btnRefresh.Text = "刷新";
            // 
            // UserListView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridUserlist);
            this.Controls.Add(this.panel2);
            this.Name = "UserListView";
            this.Size = new System.Drawing.Size(271, 382);
            ((System.ComponentModel.ISupportInitialize)(this.gridUserlist)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iValneVikUserBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvUserlist)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.ColumnHeader colId;
        private System.Windows.Forms.ColumnHeader colUserName;
        private System.Windows.Forms.ColumnHeader colFullName;
        private System.Windows.Forms.ColumnHeader colLogAddress;
        private DevExpress.XtraEditors.SimpleButton buttonDelUser;
        private DevExpress.XtraEditors.SimpleButton buttonViewUser;
        private DevExpress.XtraEditors.PanelControl panel2;
        private DevExpress.XtraGrid.GridControl gridUserlist;
        private DevExpress.XtraGrid.Views.Grid.GridView grvUserlist;
        private System.Windows.Forms.BindingSource iValneVikUserBindingSource;
        private DevExpress.XtraEditors.SimpleButton btnRefresh;
    }
}
