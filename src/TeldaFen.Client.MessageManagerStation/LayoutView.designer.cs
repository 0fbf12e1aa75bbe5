namespace TeldaFen.Client.MessageManagerStation {
	using System.ComponentModel;
	using System.Windows.Forms;
    using Microsoft.Practices.CompositeUI.Commands;
    using Microsoft.Practices.CompositeUI.SmartParts;
    using Microsoft.Practices.CompositeUI.UIElements;
    using Microsoft.Practices.CompositeUI.Utility;
    using Microsoft.Practices.CompositeUI.WinForms;
    using Microsoft.Practices.ObjectBuilder;
    using DevExpress.XtraEditors;
    using System.Drawing;
    using TeldaFen.Client.Infrastructure.Interface;

    public partial class LayoutView : DevExpress.XtraEditors.XtraUserControl, ILayoutView {
        private LayoutViewPresenter _presenter;
        private System.ComponentModel.IContainer components;
        private SplitContainerControl splitContainer1;
        private Microsoft.Practices.CompositeUI.WinForms.DeckWorkspace msgSeekWorkspace;
        private SplitContainerControl splitContainer2;
        private Microsoft.Practices.CompositeUI.WinForms.DeckWorkspace msgListWorkspace;
        private SplitContainerControl splitContainer3;
        private Microsoft.Practices.CompositeUI.WinForms.DeckWorkspace msgDetailWorkspace;
        private Microsoft.Practices.CompositeUI.WinForms.DeckWorkspace msgHistoryListWorkspace;
        /// <summary>
        /// The Presenter for this instance
        /// </summary>
        [CreateNew]
        public LayoutViewPresenter Presenter
        {
            // The setter is called by the framework so that we 
            // get a reference to the Presenter handling this instance.
            set
            {
                this._presenter = value;
                this._presenter.View = this;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing ) {
            if( disposing ) {
                if (_presenter != null) _presenter.Dispose();
                if( components != null )
                    components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.splitContainer1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.msgSeekWorkspace = new Microsoft.Practices.CompositeUI.WinForms.DeckWorkspace();
            this.splitContainer2 = new DevExpress.XtraEditors.SplitContainerControl();
            this.msgListWorkspace = new Microsoft.Practices.CompositeUI.WinForms.DeckWorkspace();
            this.splitContainer3 = new DevExpress.XtraEditors.SplitContainerControl();
            this.msgHistoryListWorkspace = new Microsoft.Practices.CompositeUI.WinForms.DeckWorkspace();
            this.msgDetailWorkspace = new Microsoft.Practices.CompositeUI.WinForms.DeckWorkspace();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).BeginInit();
            this.splitContainer3.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.splitContainer1.Panel1.Controls.Add(this.msgSeekWorkspace);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            this.splitContainer1.Size = new System.Drawing.Size(528, 398);
            this.splitContainer1.SplitterPosition = 204;
            this.splitContainer1.TabIndex = 0;
            // 
            // msgSeekWorkspace
            // 
            this.msgSeekWorkspace.Dock = System.Windows.Forms.DockStyle.Fill;
            this.msgSeekWorkspace.Location = new System.Drawing.Point(0, 0);
            this.msgSeekWorkspace.Name = "msgSeekWorkspace";
            this.msgSeekWorkspace.Size = new System.Drawing.Size(204, 398);
            this.msgSeekWorkspace.TabIndex = 2;
            this.msgSeekWorkspace.Text = "deckWorkspace1";
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Horizontal = false;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.splitContainer2.Panel1.Controls.Add(this.msgListWorkspace);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.splitContainer2.Panel2.Controls.Add(this.splitContainer3);
            this.splitContainer2.Size = new System.Drawing.Size(318, 398);
            this.splitContainer2.SplitterPosition = 173;
            this.splitContainer2.TabIndex = 0;
            // 
            // msgListWorkspace
            // 
            this.msgListWorkspace.Dock = System.Windows.Forms.DockStyle.Fill;
            this.msgListWorkspace.Location = new System.Drawing.Point(0, 0);
            this.msgListWorkspace.Name = "msgListWorkspace";
            this.msgListWorkspace.Size = new System.Drawing.Size(318, 173);
            this.msgListWorkspace.TabIndex = 3;
            this.msgListWorkspace.Text = "deckWorkspace1";
            // 
            // splitContainer3
            // 
            this.splitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer3.Location = new System.Drawing.Point(0, 0);
            this.splitContainer3.Name = "splitContainer3";
            // 
            // splitContainer3.Panel1
            // 
            this.splitContainer3.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.splitContainer3.Panel1.Controls.Add(this.msgHistoryListWorkspace);
            // 
            // splitContainer3.Panel2
            // 
            this.splitContainer3.Panel2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.splitContainer3.Panel2.Controls.Add(this.msgDetailWorkspace);
            this.splitContainer3.Size = new System.Drawing.Size(318, 219);
            this.splitContainer3.SplitterPosition = 210;
            this.splitContainer3.TabIndex = 0;
            // 
            // msgHistoryListWorkspace
            // 
            this.msgHistoryListWorkspace.Dock = System.Windows.Forms.DockStyle.Fill;
            this.msgHistoryListWorkspace.Location = new System.Drawing.Point(0, 0);
            this.msgHistoryListWorkspace.Name = "msgHistoryListWorkspace";
            this.msgHistoryListWorkspace.Size = new System.Drawing.Size(210, 219);
            this.msgHistoryListWorkspace.TabIndex = 3;
            this.msgHistoryListWorkspace.Text = "deckWorkspace1";

            // 
            // msgDetailWorkspace
            // 
            this.msgDetailWorkspace.Dock = System.Windows.Forms.DockStyle.Fill;
            this.msgDetailWorkspace.Location = new System.Drawing.Point(0, 0);
            this.msgDetailWorkspace.Name = "msgDetailWorkspace";
            this.msgDetailWorkspace.Size = new System.Drawing.Size(102, 219);
            this.msgDetailWorkspace.TabIndex = 4;
            this.msgDetailWorkspace.Text = "deckWorkspace1";
            // 
            // LayoutView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoScrollMinSize = new System.Drawing.Size( 528, 398);
            this.Controls.Add(this.splitContainer1);
            this.Name = "LayoutView";
            this.Size = new System.Drawing.Size(528, 398);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).EndInit();
            this.splitContainer3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

    }
}
