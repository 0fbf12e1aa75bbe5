using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.Skins;
using DevExpress.XtraGrid.Localization;
using TeldaFen.Client.MessageListPart.Properties;
using System.Drawing;
namespace TeldaFen.Client.MessageListPart
{
	partial class MessageListView
	{
		/// <summary> 
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// 清理所有正在使用的资源。
		/// </summary>
		/// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
                if (this._presenter != null)
                {
                    this._presenter.Dispose();
                }
                if (components != null)
                {
                    components.Dispose();
                }
			}
			base.Dispose( disposing );
		}

		#region 组件设计器生成的代码

		/// <summary> 
		/// 设计器支持所需的方法 - 不要
		/// 使用代码编辑器修改此方法的内容。
		/// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MessageListView));
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menReply = new System.Windows.Forms.ToolStripMenuItem();
            this.menReplyAll = new System.Windows.Forms.ToolStripMenuItem();
            this.menForward = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.menMarkRead = new System.Windows.Forms.ToolStripMenuItem();
            this.menMarkUnRead = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.menRemove = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMSManager = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.menDeleteAttach = new System.Windows.Forms.ToolStripMenuItem();
            this.grdMsg = new DevExpress.XtraGrid.GridControl();
            this.MsgListDataSource = new System.Windows.Forms.BindingSource(this.components);
            this.grvMsg = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.styleController1 = new DevExpress.XtraEditors.StyleController(this.components);
            this.contextMenuStrip.SuspendLayout();
            this.contextMSManager.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdMsg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MsgListDataSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvMsg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController1)).BeginInit();
            this.SuspendLayout();
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.White;
            this.imageList.Images.SetKeyName(0, "NormalMail.bmp");
            this.imageList.Images.SetKeyName(1, "WaitAudit.bmp");
            this.imageList.Images.SetKeyName(2, "UnpassMail2.bmp");
            this.imageList.Images.SetKeyName(3, "PassMail3.bmp");
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menReply,
            this.menReplyAll,
            this.menForward,
            this.toolStripSeparator1,
            this.menMarkRead,
            this.menMarkUnRead,
            this.toolStripSeparator2,
            this.menRemove});
            this.contextMenuStrip.Name = "contextMenuStrip1";
            this.contextMenuStrip.Size = new System.Drawing.Size(149, 148);
            // 
            // menReply
            // 
            this.menReply.Name = "menReply";
            this.menReply.Size = new System.Drawing.Size(148, 22);
            this.menReply.Text = global::TeldaFen.Client.MessageListPart.Properties.Resources.Reply;
            // 
            // menReplyAll
            // 
            this.menReplyAll.Name = "menReplyAll";
            this.menReplyAll.Size = new System.Drawing.Size(148, 22);
            this.menReplyAll.Text = global::TeldaFen.Client.MessageListPart.Properties.Resources.ReplyAll;
            // 
            // menForward
            // 
            this.menForward.Name = "menForward";
            this.menForward.Size = new System.Drawing.Size(148, 22);
            this.menForward.Text = global::TeldaFen.Client.MessageListPart.Properties.Resources.Forward;
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(145, 6);
            // 
            // menMarkRead
            // 
            this.menMarkRead.Name = "menMarkRead";
            this.menMarkRead.Size = new System.Drawing.Size(148, 22);
            this.menMarkRead.Text = global::TeldaFen.Client.MessageListPart.Properties.Resources.MarkRead;
            // 
            // menMarkUnRead
            // 
            this.menMarkUnRead.Name = "menMarkUnRead";
            this.menMarkUnRead.Size = new System.Drawing.Size(148, 22);
            this.menMarkUnRead.Text = global::TeldaFen.Client.MessageListPart.Properties.Resources.MarkUnread;
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(145, 6);
            // 
            // menRemove
            // 
            this.menRemove.Name = "menRemove";
            this.menRemove.Size = new System.Drawing.Size(148, 22);
            this.menRemove.Text = global::TeldaFen.Client.MessageListPart.Properties.Resources.Delete;
            // 
            // contextMSManager
            // 
            this.contextMSManager.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menDelete,
            this.menDeleteAttach});
            this.contextMSManager.Name = "contextMenuStrip1";
            this.contextMSManager.Size = new System.Drawing.Size(119, 48);
            // 
            // menDelete
            // 
            this.menDelete.Name = "menDelete";
            this.menDelete.Size = new System.Drawing.Size(118, 22);
            this.menDelete.Text = global::TeldaFen.Client.MessageListPart.Properties.Resources.Delete;
            // 
            // menDeleteAttach
            // 
            this.menDeleteAttach.Name = "menDeleteAttach";
            this.menDeleteAttach.Size = new System.Drawing.Size(118, 22);
            this.menDeleteAttach.Text = global::TeldaFen.Client.MessageListPart.Properties.Resources.DeleteAttachment;
            // 
            // grdMsg
            // 
            this.grdMsg.AllowDrop = true;
            this.grdMsg.DataSource = this.MsgListDataSource;
            this.grdMsg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdMsg.Location = new System.Drawing.Point(0, 0);
            this.grdMsg.MainView = this.grvMsg;
            this.grdMsg.Name = "grdMsg";
            this.grdMsg.Size = new System.Drawing.Size(454, 262);
            this.grdMsg.TabIndex = 3;
            this.grdMsg.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvMsg});
            // 
            // grvMsg
            // 
            this.grvMsg.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.grvMsg.GridControl = this.grdMsg;
            this.grvMsg.Images = this.imageList1;
            this.grvMsg.Name = "grvMsg";
            this.grvMsg.OptionsSelection.MultiSelect = true;
            this.grvMsg.OptionsView.ShowGroupPanel = false;
            this.grvMsg.OptionsView.ShowIndicator = false;
            this.grvMsg.OptionsView.ShowVertLines = false;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Magenta;
            this.imageList1.Images.SetKeyName(0, "");
            this.imageList1.Images.SetKeyName(1, "");
            this.imageList1.Images.SetKeyName(2, "");
            // 
            // imageList2
            // 
            this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
            this.imageList2.TransparentColor = System.Drawing.Color.Magenta;
            this.imageList2.Images.SetKeyName(0, "");
            this.imageList2.Images.SetKeyName(1, "");
            this.imageList2.Images.SetKeyName(2, "");
            this.imageList2.Images.SetKeyName(3, "");
            this.imageList2.Images.SetKeyName(4, "");
            // 
            // popupMenu1
            // 
            this.popupMenu1.Name = "popupMenu1";
            // 
            // MessageListView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grdMsg);
            this.Name = "MessageListView";
            this.Size = new System.Drawing.Size(454, 262);
            this.contextMenuStrip.ResumeLayout(false);
            this.contextMSManager.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdMsg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MsgListDataSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvMsg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController1)).EndInit();
            this.ResumeLayout(false);

        }

		#endregion
        private ImageList imageList;
        private ContextMenuStrip contextMenuStrip;
        private ToolStripMenuItem menReply;
        private ToolStripMenuItem menReplyAll;
        private ToolStripMenuItem menForward;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem menMarkRead;
        private ToolStripMenuItem menMarkUnRead;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem menRemove;
        private ImageList imageList1;
        private ImageList imageList2;
        private ContextMenuStrip contextMSManager;
        private ToolStripMenuItem menDelete;
        private ToolStripMenuItem menDeleteAttach;
        private GridControl grdMsg;
        private GridView grvMsg;
        private BindingSource MsgListDataSource;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraEditors.StyleController styleController1;
	}
}
