namespace TeldaFen.Client.MessageContentPart
{
    partial class MessageContentView
    {
        private System.ComponentModel.IContainer components = null;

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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new DevExpress.XtraEditors.PanelControl();
            this.txtSubtitle = new DevExpress.XtraEditors.TextEdit();
            this.panelControl7 = new DevExpress.XtraEditors.PanelControl();
            this.txtTitle = new DevExpress.XtraEditors.TextEdit();
            this.panelControl6 = new DevExpress.XtraEditors.PanelControl();
            this.txtAuditorList = new DevExpress.XtraEditors.TextEdit();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.txtReceiverList = new DevExpress.XtraEditors.TextEdit();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.txtSender = new DevExpress.XtraEditors.TextEdit();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.label3 = new DevExpress.XtraEditors.LabelControl();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.btnSetReceiver = new DevExpress.XtraEditors.SimpleButton();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.buttonSetAuditor = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.groupBox1 = new DevExpress.XtraEditors.GroupControl();
            this.radioButtonPass = new System.Windows.Forms.RadioButton();
            this.radioButtonUnpass = new System.Windows.Forms.RadioButton();
            this.radioButtonRequestAudit = new System.Windows.Forms.RadioButton();
            this.radioButtonNormal = new System.Windows.Forms.RadioButton();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menReceiveUserPick = new System.Windows.Forms.ToolStripMenuItem();
            this.menReceiveRolePick = new System.Windows.Forms.ToolStripMenuItem();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.txtContent = new DevExpress.XtraEditors.MemoEdit();
            this.msgAttachmentWorkspace = new Microsoft.Practices.CompositeUI.WinForms.DeckWorkspace();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.attachmentTabPage = new DevExpress.XtraTab.XtraTabPage();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubtitle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTitle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAuditorList.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceiverList.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSender.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.contextMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.attachmentTabPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panel1.Controls.Add(this.txtSubtitle);
            this.panel1.Controls.Add(this.panelControl7);
            this.panel1.Controls.Add(this.txtTitle);
            this.panel1.Controls.Add(this.panelControl6);
            this.panel1.Controls.Add(this.txtAuditorList);
            this.panel1.Controls.Add(this.panelControl5);
            this.panel1.Controls.Add(this.txtReceiverList);
            this.panel1.Controls.Add(this.panelControl4);
            this.panel1.Controls.Add(this.txtSender);
            this.panel1.Controls.Add(this.panelControl3);
            this.panel1.Controls.Add(this.panelControl2);
            this.panel1.Controls.Add(this.panelControl1);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(637, 136);
            this.panel1.TabIndex = 0;
            // 
            // txtSubtitle
            // 
            this.txtSubtitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtSubtitle.Location = new System.Drawing.Point(187, 106);
            this.txtSubtitle.Name = "txtSubtitle";
            this.txtSubtitle.Size = new System.Drawing.Size(424, 21);
            this.txtSubtitle.TabIndex = 15;
            // 
            // panelControl7
            // 
            this.panelControl7.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl7.Location = new System.Drawing.Point(187, 103);
            this.panelControl7.Name = "panelControl7";
            this.panelControl7.Size = new System.Drawing.Size(424, 3);
            this.panelControl7.TabIndex = 25;
            // 
            // txtTitle
            // 
            this.txtTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtTitle.Location = new System.Drawing.Point(187, 82);
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.Size = new System.Drawing.Size(424, 21);
            this.txtTitle.TabIndex = 14;
            // 
            // panelControl6
            // 
            this.panelControl6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl6.Location = new System.Drawing.Point(187, 79);
            this.panelControl6.Name = "panelControl6";
            this.panelControl6.Size = new System.Drawing.Size(424, 3);
            this.panelControl6.TabIndex = 25;
            // 
            // txtAuditorList
            // 
            this.txtAuditorList.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtAuditorList.Location = new System.Drawing.Point(187, 58);
            this.txtAuditorList.Name = "txtAuditorList";
            this.txtAuditorList.Properties.ReadOnly = true;
            this.txtAuditorList.Size = new System.Drawing.Size(424, 21);
            this.txtAuditorList.TabIndex = 16;
            // 
            // panelControl5
            // 
            this.panelControl5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl5.Location = new System.Drawing.Point(187, 55);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(424, 3);
            this.panelControl5.TabIndex = 25;
            // 
            // txtReceiverList
            // 
            this.txtReceiverList.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtReceiverList.Location = new System.Drawing.Point(187, 34);
            this.txtReceiverList.Name = "txtReceiverList";
            this.txtReceiverList.Properties.ReadOnly = true;
            this.txtReceiverList.Size = new System.Drawing.Size(424, 21);
            this.txtReceiverList.TabIndex = 17;
            // 
            // panelControl4
            // 
            this.panelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl4.Location = new System.Drawing.Point(187, 31);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(424, 3);
            this.panelControl4.TabIndex = 25;
            // 
            // txtSender
            // 
            this.txtSender.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtSender.Location = new System.Drawing.Point(187, 10);
            this.txtSender.Name = "txtSender";
            this.txtSender.Properties.ReadOnly = true;
            this.txtSender.Size = new System.Drawing.Size(424, 21);
            this.txtSender.TabIndex = 19;
            // 
            // panelControl3
            // 
            this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl3.Location = new System.Drawing.Point(187, 0);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(424, 10);
            this.panelControl3.TabIndex = 25;
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.label3);
            this.panelControl2.Controls.Add(this.label1);
            this.panelControl2.Controls.Add(this.btnSetReceiver);
            this.panelControl2.Controls.Add(this.label2);
            this.panelControl2.Controls.Add(this.buttonSetAuditor);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl2.Location = new System.Drawing.Point(113, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(74, 136);
            this.panelControl2.TabIndex = 24;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(21, 13);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(36, 14);
            this.label3.TabIndex = 18;
            this.label3.Text = global::TeldaFen.Client.MessageContentPart.Properties.Resources.Sender;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(21, 86);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(36, 14);
            this.label1.TabIndex = 4;
            this.label1.Text = global::TeldaFen.Client.MessageContentPart.Properties.Resources.Title;
            // 
            // btnSetReceiver
            // 
            this.btnSetReceiver.Location = new System.Drawing.Point(14, 35);
            this.btnSetReceiver.Name = "btnSetReceiver";
            this.btnSetReceiver.Size = new System.Drawing.Size(52, 20);
            this.btnSetReceiver.TabIndex = 22;
            this.btnSetReceiver.Text = global::TeldaFen.Client.MessageContentPart.Properties.Resources.Receiver;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(21, 110);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(36, 14);
            this.label2.TabIndex = 5;
            this.label2.Text = global::TeldaFen.Client.MessageContentPart.Properties.Resources.Subtitle;
            // 
            // buttonSetAuditor
            // 
            this.buttonSetAuditor.Enabled = false;
            this.buttonSetAuditor.Location = new System.Drawing.Point(14, 60);
            this.buttonSetAuditor.Name = "buttonSetAuditor";
            this.buttonSetAuditor.Size = new System.Drawing.Size(52, 20);
            this.buttonSetAuditor.TabIndex = 21;
            this.buttonSetAuditor.Text = global::TeldaFen.Client.MessageContentPart.Properties.Resources.Auditor;
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelControl1.Location = new System.Drawing.Point(611, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Padding = new System.Windows.Forms.Padding(2);
            this.panelControl1.Size = new System.Drawing.Size(26, 136);
            this.panelControl1.TabIndex = 23;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radioButtonPass);
            this.groupBox1.Controls.Add(this.radioButtonUnpass);
            this.groupBox1.Controls.Add(this.radioButtonRequestAudit);
            this.groupBox1.Controls.Add(this.radioButtonNormal);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(113, 136);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.Tag = "DEFAULT";
            this.groupBox1.Text = global::TeldaFen.Client.MessageContentPart.Properties.Resources.MsgType;
            // 
            // radioButtonPass
            // 
            this.radioButtonPass.AutoSize = true;
            this.radioButtonPass.Enabled = false;
            this.radioButtonPass.ForeColor = System.Drawing.Color.White;
            this.radioButtonPass.Location = new System.Drawing.Point(23, 72);
            this.radioButtonPass.Name = "radioButtonPass";
            this.radioButtonPass.Size = new System.Drawing.Size(73, 18);
            this.radioButtonPass.TabIndex = 3;
            this.radioButtonPass.Text = global::TeldaFen.Client.MessageContentPart.Properties.Resources.AuditPass;
            this.radioButtonPass.UseVisualStyleBackColor = true;
            // 
            // radioButtonUnpass
            // 
            this.radioButtonUnpass.AutoSize = true;
            this.radioButtonUnpass.Enabled = false;
            this.radioButtonUnpass.ForeColor = System.Drawing.Color.White;
            this.radioButtonUnpass.Location = new System.Drawing.Point(23, 94);
            this.radioButtonUnpass.Name = "radioButtonUnpass";
            this.radioButtonUnpass.Size = new System.Drawing.Size(85, 18);
            this.radioButtonUnpass.TabIndex = 2;
            this.radioButtonUnpass.Text = global::TeldaFen.Client.MessageContentPart.Properties.Resources.AuditUnpass;
            this.radioButtonUnpass.UseVisualStyleBackColor = true;
            // 
            // radioButtonRequestAudit
            // 
            this.radioButtonRequestAudit.AutoSize = true;
            this.radioButtonRequestAudit.ForeColor = System.Drawing.Color.White;
            this.radioButtonRequestAudit.Location = new System.Drawing.Point(23, 50);
            this.radioButtonRequestAudit.Name = "radioButtonRequestAudit";
            this.radioButtonRequestAudit.Size = new System.Drawing.Size(73, 18);
            this.radioButtonRequestAudit.TabIndex = 1;
            this.radioButtonRequestAudit.Text = global::TeldaFen.Client.MessageContentPart.Properties.Resources.RequireAudit;
            this.radioButtonRequestAudit.UseVisualStyleBackColor = true;
            // 
            // radioButtonNormal
            // 
            this.radioButtonNormal.AutoSize = true;
            this.radioButtonNormal.Checked = true;
            this.radioButtonNormal.ForeColor = System.Drawing.Color.White;
            this.radioButtonNormal.Location = new System.Drawing.Point(23, 28);
            this.radioButtonNormal.Name = "radioButtonNormal";
            this.radioButtonNormal.Size = new System.Drawing.Size(49, 18);
            this.radioButtonNormal.TabIndex = 0;
            this.radioButtonNormal.TabStop = true;
            this.radioButtonNormal.Text = global::TeldaFen.Client.MessageContentPart.Properties.Resources.Normal;
            this.radioButtonNormal.UseVisualStyleBackColor = true;
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menReceiveUserPick,
            this.menReceiveRolePick});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(101, 48);
            // 
            // menReceiveUserPick
            // 
            this.menReceiveUserPick.Name = "menReceiveUserPick";
            this.menReceiveUserPick.Size = new System.Drawing.Size(100, 22);
            this.menReceiveUserPick.Text = global::TeldaFen.Client.MessageContentPart.Properties.Resources.User;
            // 
            // menReceiveRolePick
            // 
            this.menReceiveRolePick.Name = "menReceiveRolePick";
            this.menReceiveRolePick.Size = new System.Drawing.Size(100, 22);
            this.menReceiveRolePick.Text = global::TeldaFen.Client.MessageContentPart.Properties.Resources.Role;
            // 
            // errorProvider
            // 
            this.errorProvider.BlinkRate = 50;
            this.errorProvider.ContainerControl = this;
            // 
            // txtContent
            // 
            this.txtContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtContent.Location = new System.Drawing.Point(0, 0);
            this.txtContent.Name = "txtContent";
            this.txtContent.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtContent.Size = new System.Drawing.Size(628, 246);
            this.txtContent.TabIndex = 25;
            // 
            // msgAttachmentWorkspace
            // 
            this.msgAttachmentWorkspace.Dock = System.Windows.Forms.DockStyle.Fill;
            this.msgAttachmentWorkspace.Location = new System.Drawing.Point(0, 0);
            this.msgAttachmentWorkspace.Name = "msgAttachmentWorkspace";
            this.msgAttachmentWorkspace.Size = new System.Drawing.Size(628, 246);
            this.msgAttachmentWorkspace.TabIndex = 25;
            this.msgAttachmentWorkspace.Text = "deckWorkspace1";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 136);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(637, 278);
            this.xtraTabControl1.TabIndex = 1;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.attachmentTabPage});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.txtContent);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(628, 246);
            this.xtraTabPage1.Text = global::TeldaFen.Client.MessageContentPart.Properties.Resources.Content;
            // 
            // attachmentTabPage
            // 
            this.attachmentTabPage.Controls.Add(this.msgAttachmentWorkspace);
            this.attachmentTabPage.Name = "attachmentTabPage";
            this.attachmentTabPage.PageEnabled = false;
            this.attachmentTabPage.Size = new System.Drawing.Size(628, 246);
            this.attachmentTabPage.Text = global::TeldaFen.Client.MessageContentPart.Properties.Resources.Attachment;
            // 
            // MessageContentView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.panel1);
            this.Name = "MessageContentView";
            this.Size = new System.Drawing.Size(637, 414);
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtSubtitle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTitle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAuditorList.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceiverList.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSender.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.contextMenuStrip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.attachmentTabPage.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panel1;
        private DevExpress.XtraEditors.GroupControl groupBox1;
        private System.Windows.Forms.RadioButton radioButtonPass;
        private System.Windows.Forms.RadioButton radioButtonUnpass;
        private System.Windows.Forms.RadioButton radioButtonRequestAudit;
        private System.Windows.Forms.RadioButton radioButtonNormal;
        private DevExpress.XtraEditors.TextEdit txtReceiverList;
        private DevExpress.XtraEditors.TextEdit txtAuditorList;
        private DevExpress.XtraEditors.TextEdit txtSubtitle;
        private DevExpress.XtraEditors.TextEdit txtTitle;
        private DevExpress.XtraEditors.LabelControl label2;
        private DevExpress.XtraEditors.LabelControl label1;
        private DevExpress.XtraEditors.TextEdit txtSender;
        private DevExpress.XtraEditors.LabelControl label3;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem menReceiveUserPick;
        private System.Windows.Forms.ToolStripMenuItem menReceiveRolePick;
        private DevExpress.XtraEditors.SimpleButton btnSetReceiver;
        private DevExpress.XtraEditors.SimpleButton buttonSetAuditor;
        private Microsoft.Practices.CompositeUI.WinForms.DeckWorkspace msgAttachmentWorkspace;
        private DevExpress.XtraEditors.MemoEdit txtContent;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage attachmentTabPage;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl6;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.PanelControl panelControl7;
    }
}
