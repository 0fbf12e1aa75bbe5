namespace TeldaFen.Client.MessageHistoryListPart
{
    partial class MessageHistoryListView
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.PanelControl panel1;
        private System.Windows.Forms.ColumnHeader colSender;
        private System.Windows.Forms.ColumnHeader colSendTime;
        private DevExpress.XtraGrid.GridControl grdMsgHistoryList;
        private DevExpress.XtraGrid.Views.Grid.GridView grvMsgHistoryList;
        private System.Windows.Forms.BindingSource MsgHistoryListSource;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_presenter != null)
                    _presenter.Dispose();

                if (components != null)
                    components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new DevExpress.XtraEditors.PanelControl();
            this.grdMsgHistoryList = new DevExpress.XtraGrid.GridControl();
            this.MsgHistoryListSource = new System.Windows.Forms.BindingSource(this.components);
            this.grvMsgHistoryList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSender = new System.Windows.Forms.ColumnHeader();
            this.colSendTime = new System.Windows.Forms.ColumnHeader();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdMsgHistoryList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MsgHistoryListSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvMsgHistoryList)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panel1.Controls.Add(this.grdMsgHistoryList);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(238, 372);
            this.panel1.TabIndex = 0;
            // 
            // grdMsgHistoryList
            // 
            this.grdMsgHistoryList.DataSource = this.MsgHistoryListSource;
            this.grdMsgHistoryList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdMsgHistoryList.Location = new System.Drawing.Point(0, 0);
            this.grdMsgHistoryList.MainView = this.grvMsgHistoryList;
            this.grdMsgHistoryList.Name = "grdMsgHistoryList";
            this.grdMsgHistoryList.Size = new System.Drawing.Size(238, 372);
            this.grdMsgHistoryList.TabIndex = 1;
            this.grdMsgHistoryList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvMsgHistoryList});
            // 
            // grvMsgHistoryList
            // 
            this.grvMsgHistoryList.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.grvMsgHistoryList.GridControl = this.grdMsgHistoryList;
            this.grvMsgHistoryList.Name = "grvMsgHistoryList";
            this.grvMsgHistoryList.OptionsNavigation.AutoMoveRowFocus = false;
            this.grvMsgHistoryList.OptionsNavigation.UseTabKey = false;
            this.grvMsgHistoryList.OptionsSelection.MultiSelect = true;
            this.grvMsgHistoryList.OptionsView.ShowGroupPanel = false;
            // 
            // MessageHistoryListView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Name = "MessageHistoryListView";
            this.Size = new System.Drawing.Size(238, 372);
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdMsgHistoryList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MsgHistoryListSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvMsgHistoryList)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
