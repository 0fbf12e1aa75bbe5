using System.ComponentModel;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using System.Drawing;
using TeldaFen.Client.WriteMessageStation.Constants;

namespace TeldaFen.Client.WriteMessageStation
{
    partial class LayoutView
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private PanelControl panel1;
        private SplitContainerControl splitContainer1;
        private SimpleButton btnSender;
        private Microsoft.Practices.CompositeUI.WinForms.DeckWorkspace msgHistoryListWorkspace;
        private Microsoft.Practices.CompositeUI.WinForms.DeckWorkspace msgDetailWorkspace;
        private SimpleButton btnAddAttachment;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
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

        #region Windows 窗体设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new DevExpress.XtraEditors.PanelControl();
            this.btnAddAttachment = new DevExpress.XtraEditors.SimpleButton();
            this.btnSender = new DevExpress.XtraEditors.SimpleButton();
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
            this.panel1.Controls.Add(this.btnAddAttachment);
            this.panel1.Controls.Add(this.btnSender);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(650, 28);
            this.panel1.TabIndex = 0;
            // 
            // btnAddAttachment
            // 
            this.btnAddAttachment.Location = new System.Drawing.Point(97, 3);
            this.btnAddAttachment.Name = "btnAddAttachment";
            this.btnAddAttachment.Size = new System.Drawing.Size(75, 23);
            this.btnAddAttachment.TabIndex = 1;
            this.btnAddAttachment.Text = Properties.Resources.AddAttachment;
            // 
            // btnSender
            // 
            this.btnSender.Location = new System.Drawing.Point(16, 3);
            this.btnSender.Name = "btnSender";
            this.btnSender.Size = new System.Drawing.Size(75, 23);
            this.btnSender.TabIndex = 0;
            this.btnSender.Text = Properties.Resources.SendMsg;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 28);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.splitContainer1.Panel1.Controls.Add(this.msgHistoryListWorkspace);
            this.splitContainer1.Panel2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.splitContainer1.Panel2.Controls.Add(this.msgDetailWorkspace);
            this.splitContainer1.Size = new System.Drawing.Size(650, 318);
            this.splitContainer1.SplitterPosition = 144;
            this.splitContainer1.TabIndex = 1;
            // 
            // msgHistoryListWorkspace
            // 
            this.msgHistoryListWorkspace.Dock = System.Windows.Forms.DockStyle.Fill;
            this.msgHistoryListWorkspace.Location = new System.Drawing.Point(0, 0);
            this.msgHistoryListWorkspace.Name = "msgHistoryListWorkspace";
            this.msgHistoryListWorkspace.Size = new System.Drawing.Size(144, 318);
            this.msgHistoryListWorkspace.TabIndex = 2;
            this.msgHistoryListWorkspace.Text = "deckWorkspace1";
            // 
            // msgDetailWorkspace
            // 
            this.msgDetailWorkspace.Dock = System.Windows.Forms.DockStyle.Fill;
            this.msgDetailWorkspace.Location = new System.Drawing.Point(0, 0);
            this.msgDetailWorkspace.Name = "msgDetailWorkspace";
            this.msgDetailWorkspace.Size = new System.Drawing.Size(500, 318);
            this.msgDetailWorkspace.TabIndex = 3;
            this.msgDetailWorkspace.Text = "deckWorkspace1";
            // 
            // LayoutView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.panel1);
            this.Name = "LayoutView";
            this.Size = new System.Drawing.Size(650, 346);
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
