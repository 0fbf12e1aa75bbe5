/*
 * Hosts the read-message screen: a strip of buttons above a splitter whose two deck workspaces
 * hold the message history list and the message detail. The container injects a
 * LayoutViewPresenter through the Presenter setter, which links that presenter back to this view.
 * On Load the view applies the shared UI layout and lets the presenter fill its workspaces. It
 * then binds each button's Click to a named WorkItem command and starts reply, reply-all and
 * forward disabled.
 */
using System;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using Microsoft.Practices.CompositeUI;
using TeldaFen.Client.Infrastructure.Interface;
using Microsoft.Practices.CompositeUI.Commands;
using System.Drawing;
using Microsoft.Practices.CompositeUI.WinForms;
using DevExpress.XtraEditors;

namespace TeldaFen.Client.ReadMessagePart
{
    [SmartPart]
    public class LayoutView : XtraUserControl, ILayoutView
    {
        /// <summary>
        /// Gets set by the dependency injection
        /// container after the view class
        /// is constructed
        /// </summary>
        /// <value>A reference to the LayoutViewPresenter</value>
        LayoutViewPresenter _presenter;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.PanelControl panel1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainer1;
        private Microsoft.Practices.CompositeUI.WinForms.DeckWorkspace msgHistoryListWorkspace;
        private Microsoft.Practices.CompositeUI.WinForms.DeckWorkspace msgDetailWorkspace;
        private DevExpress.XtraEditors.SimpleButton btnRefresh;
        private DevExpress.XtraEditors.SimpleButton btnForward;
        private DevExpress.XtraEditors.SimpleButton btnReplyAll;
        private DevExpress.XtraEditors.SimpleButton btnReply;
        private DevExpress.XtraEditors.SimpleButton btnCreateMsg;

        /// <summary>
        /// This property is write-only. The container creates a new presenter for each view, and
        /// the setter hands this view back to it, so the two are linked before Load runs.
        /// </summary>
        [CreateNew]
        public LayoutViewPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }
        /// <summary>
        /// Disposes the presenter along with the designer components. When disposing is false (the
        /// finalizer path), only the base cleanup runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_presenter != null) _presenter.Dispose();
                if (components != null) components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panel1 = new DevExpress.XtraEditors.PanelControl();
            this.btnRefresh = new DevExpress.XtraEditors.SimpleButton();
            this.btnForward = new DevExpress.XtraEditors.SimpleButton();
            this.btnReplyAll = new DevExpress.XtraEditors.SimpleButton();
            this.btnReply = new DevExpress.XtraEditors.SimpleButton();
            this.btnCreateMsg = new DevExpress.XtraEditors.SimpleButton();
            this.splitContainer1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.msgHistoryListWorkspace = new Microsoft.Practices.CompositeUI.WinForms.DeckWorkspace();
            this.msgDetailWorkspace = new Microsoft.Practices.CompositeUI.WinForms.DeckWorkspace();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panel1.Controls.Add(this.btnRefresh);
            this.panel1.Controls.Add(this.btnForward);
            this.panel1.Controls.Add(this.btnReplyAll);
            this.panel1.Controls.Add(this.btnReply);
            this.panel1.Controls.Add(this.btnCreateMsg);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(646, 38);
            this.panel1.TabIndex = 2;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Location = new System.Drawing.Point(260, 8);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(51, 23);
            this.btnRefresh.TabIndex = 9;
            this.btnRefresh.Text = Properties.Resources.Refresh;
            // 
            // btnForward
            // 
            this.btnForward.Location = new System.Drawing.Point(206, 8);
            this.btnForward.Name = "btnForward";
            this.btnForward.Size = new System.Drawing.Size(51, 23);
            this.btnForward.TabIndex = 8;
            this.btnForward.Text = Properties.Resources.Forward;
            // 
            // btnReplyAll
            // 
            this.btnReplyAll.Location = new System.Drawing.Point(137, 8);
            this.btnReplyAll.Name = "btnReplyAll";
            this.btnReplyAll.Size = new System.Drawing.Size(66, 23);
            this.btnReplyAll.TabIndex = 7;
            this.btnReplyAll.Text = Properties.Resources.ReplyAll;
            // 
            // btnReply
            // 
            this.btnReply.Location = new System.Drawing.Point(82, 8);
            this.btnReply.Name = "btnReply";
            this.btnReply.Size = new System.Drawing.Size(51, 23);
            this.btnReply.TabIndex = 6;
            this.btnReply.Text = Properties.Resources.Reply;
            // 
            // btnCreateMsg
            // 
            this.btnCreateMsg.Location = new System.Drawing.Point(12, 8);
            this.btnCreateMsg.Name = "btnCreateMsg";
            this.btnCreateMsg.Size = new System.Drawing.Size(66, 23);
            this.btnCreateMsg.TabIndex = 5;
            this.btnCreateMsg.Text = Properties.Resources.NewMsg;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 38);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.splitContainer1.Panel1.Controls.Add(this.msgHistoryListWorkspace);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.splitContainer1.Panel2.Controls.Add(this.msgDetailWorkspace);
            this.splitContainer1.Size = new System.Drawing.Size(646, 252);
            this.splitContainer1.SplitterPosition = 227;
            this.splitContainer1.TabIndex = 3;
            // 
            // msgHistoryListWorkspace
            // 
            this.msgHistoryListWorkspace.Dock = System.Windows.Forms.DockStyle.Fill;
            this.msgHistoryListWorkspace.Location = new System.Drawing.Point(0, 0);
            this.msgHistoryListWorkspace.Name = "msgHistoryListWorkspace";
            this.msgHistoryListWorkspace.Size = new System.Drawing.Size(227, 252);
            this.msgHistoryListWorkspace.TabIndex = 3;
            this.msgHistoryListWorkspace.Text = "deckWorkspace1";
            // 
            // msgDetailWorkspace
            // 
            this.msgDetailWorkspace.Dock = System.Windows.Forms.DockStyle.Fill;
            this.msgDetailWorkspace.Location = new System.Drawing.Point(0, 0);
            this.msgDetailWorkspace.Name = "msgDetailWorkspace";
            this.msgDetailWorkspace.Size = new System.Drawing.Size(413, 252);
            this.msgDetailWorkspace.TabIndex = 4;
            this.msgDetailWorkspace.Text = "deckWorkspace1";
            // 
            // LayoutView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoScrollMinSize = new System.Drawing.Size(646, 290);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.panel1);
            this.Name = "LayoutView";
            this.Size = new System.Drawing.Size(646, 290);
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        public LayoutView()
        {
            InitializeComponent();

            this.Load += new EventHandler(LayoutView_Load);

            // These are renamed after InitializeComponent so they match the workspace keys
            // LayoutViewPresenter uses in WorkItem.Workspaces; otherwise those lookups would not
            // find them.
            msgHistoryListWorkspace.Name = "MessageHistoryListWorkspace";
            msgDetailWorkspace.Name = "MessageDetailWorkspace";
        }

        private void LayoutView_Load(object sender, EventArgs e)
        {
            // This runs on Load, not in the constructor, because _presenter is only assigned after
            // construction. The layout is initialised before the presenter shows its views.
            _presenter.WorkItem.Services.Get<IUILayout>().InitUILayout(this);
            _presenter.OnViewReady();

            _presenter.WorkItem.Commands["CreateMessage"].AddInvoker(btnCreateMsg, "Click");
            _presenter.WorkItem.Commands["ReplyMessage"].AddInvoker(btnReply, "Click");
            _presenter.WorkItem.Commands["ReplyAllMessage"].AddInvoker(btnReplyAll, "Click");
            _presenter.WorkItem.Commands["ForwardMessage"].AddInvoker(btnForward, "Click");
            _presenter.WorkItem.Commands["RefreshMsg"].AddInvoker(btnRefresh, "Click");
            //start up status is disable in project Readmessagepart.
            _presenter.WorkItem.Commands["ReplyMessage"].Status = CommandStatus.Disabled;
            _presenter.WorkItem.Commands["ReplyAllMessage"].Status = CommandStatus.Disabled;
            _presenter.WorkItem.Commands["ForwardMessage"].Status = CommandStatus.Disabled;
        }
    }
}
