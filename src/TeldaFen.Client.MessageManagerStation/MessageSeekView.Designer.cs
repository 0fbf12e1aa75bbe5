namespace TeldaFen.Client.MessageManagerStation
{
    partial class MessageSeekView
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_presenter != null) _presenter.Dispose();
                if (components != null) components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.labelSender = new DevExpress.XtraEditors.LabelControl();
            this.comboSender = new System.Windows.Forms.ComboBox();
            this.labelTitle = new DevExpress.XtraEditors.LabelControl();
            this.txtTitle = new DevExpress.XtraEditors.TextEdit();
            this.labelSubTitle = new DevExpress.XtraEditors.LabelControl();
            this.txtSubTitle = new DevExpress.XtraEditors.TextEdit();
            this.labelStart = new DevExpress.XtraEditors.LabelControl();
            this.dateStart = new System.Windows.Forms.DateTimePicker();
            this.labelEnd = new DevExpress.XtraEditors.LabelControl();
            this.dateEnd = new System.Windows.Forms.DateTimePicker();
            this.labelAttachment = new DevExpress.XtraEditors.LabelControl();
            this.comboAttachment = new System.Windows.Forms.ComboBox();
            this.btnQuery = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.txtTitle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubTitle.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelSender
            // 
            this.labelSender.Location = new System.Drawing.Point(8, 8);
            this.labelSender.Name = "labelSender";
            this.labelSender.Size = new System.Drawing.Size(120, 14);
            this.labelSender.TabIndex = 7;
            this.labelSender.Text = Properties.Resources.Sender;
            // 
            // comboSender
            // 
            this.comboSender.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboSender.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboSender.Location = new System.Drawing.Point(8, 24);
            this.comboSender.Name = "comboSender";
            this.comboSender.Size = new System.Drawing.Size(188, 20);
            this.comboSender.TabIndex = 0;
            // 
            // labelTitle
            // 
            this.labelTitle.Location = new System.Drawing.Point(8, 52);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(120, 14);
            this.labelTitle.TabIndex = 8;
            this.labelTitle.Text = Properties.Resources.Title;
            // 
            // txtTitle
            // 
            this.txtTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTitle.Location = new System.Drawing.Point(8, 68);
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.Size = new System.Drawing.Size(188, 21);
            this.txtTitle.TabIndex = 1;
            // 
            // labelSubTitle
            // 
            this.labelSubTitle.Location = new System.Drawing.Point(8, 96);
            this.labelSubTitle.Name = "labelSubTitle";
            this.labelSubTitle.Size = new System.Drawing.Size(120, 14);
            this.labelSubTitle.TabIndex = 9;
            this.labelSubTitle.Text = Properties.Resources.SubTitle;
            // 
            // txtSubTitle
            // 
            this.txtSubTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSubTitle.Location = new System.Drawing.Point(8, 112);
            this.txtSubTitle.Name = "txtSubTitle";
            this.txtSubTitle.Size = new System.Drawing.Size(188, 21);
            this.txtSubTitle.TabIndex = 2;
            // 
            // labelStart
            // 
            this.labelStart.Location = new System.Drawing.Point(8, 140);
            this.labelStart.Name = "labelStart";
            this.labelStart.Size = new System.Drawing.Size(120, 14);
            this.labelStart.TabIndex = 10;
            this.labelStart.Text = Properties.Resources.SendStartTime;
            // 
            // dateStart
            // 
            this.dateStart.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dateStart.Checked = false;
            this.dateStart.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateStart.Location = new System.Drawing.Point(8, 156);
            this.dateStart.Name = "dateStart";
            this.dateStart.ShowCheckBox = true;
            this.dateStart.Size = new System.Drawing.Size(188, 21);
            this.dateStart.TabIndex = 3;
            // 
            // labelEnd
            // 
            this.labelEnd.Location = new System.Drawing.Point(8, 184);
            this.labelEnd.Name = "labelEnd";
            this.labelEnd.Size = new System.Drawing.Size(120, 14);
            this.labelEnd.TabIndex = 11;
            this.labelEnd.Text = Properties.Resources.SendEndTime;
            // 
            // dateEnd
            // 
            this.dateEnd.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dateEnd.Checked = false;
            this.dateEnd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateEnd.Location = new System.Drawing.Point(8, 200);
            this.dateEnd.Name = "dateEnd";
            this.dateEnd.ShowCheckBox = true;
            this.dateEnd.Size = new System.Drawing.Size(188, 21);
            this.dateEnd.TabIndex = 4;
            // 
            // labelAttachment
            // 
            this.labelAttachment.Location = new System.Drawing.Point(8, 228);
            this.labelAttachment.Name = "labelAttachment";
            this.labelAttachment.Size = new System.Drawing.Size(120, 14);
            this.labelAttachment.TabIndex = 12;
            this.labelAttachment.Text = Properties.Resources.Attachment;
            // 
            // comboAttachment
            // 
            this.comboAttachment.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboAttachment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboAttachment.Location = new System.Drawing.Point(8, 244);
            this.comboAttachment.Name = "comboAttachment";
            this.comboAttachment.Size = new System.Drawing.Size(188, 20);
            this.comboAttachment.TabIndex = 5;
            // 
            // btnQuery
            // 
            this.btnQuery.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnQuery.Location = new System.Drawing.Point(121, 276);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(75, 23);
            this.btnQuery.TabIndex = 6;
            this.btnQuery.Text = Properties.Resources.Query;
            // 
            // MessageSeekView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelSender);
            this.Controls.Add(this.comboSender);
            this.Controls.Add(this.labelTitle);
            this.Controls.Add(this.txtTitle);
            this.Controls.Add(this.labelSubTitle);
            this.Controls.Add(this.txtSubTitle);
            this.Controls.Add(this.labelStart);
            this.Controls.Add(this.dateStart);
            this.Controls.Add(this.labelEnd);
            this.Controls.Add(this.dateEnd);
            this.Controls.Add(this.labelAttachment);
            this.Controls.Add(this.comboAttachment);
            this.Controls.Add(this.btnQuery);
            this.Name = "MessageSeekView";
            this.Size = new System.Drawing.Size(204, 398);
            ((System.ComponentModel.ISupportInitialize)(this.txtTitle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubTitle.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelSender;
        private System.Windows.Forms.ComboBox comboSender;
        private DevExpress.XtraEditors.LabelControl labelTitle;
        private DevExpress.XtraEditors.TextEdit txtTitle;
        private DevExpress.XtraEditors.LabelControl labelSubTitle;
        private DevExpress.XtraEditors.TextEdit txtSubTitle;
        private DevExpress.XtraEditors.LabelControl labelStart;
        private System.Windows.Forms.DateTimePicker dateStart;
        private DevExpress.XtraEditors.LabelControl labelEnd;
        private System.Windows.Forms.DateTimePicker dateEnd;
        private DevExpress.XtraEditors.LabelControl labelAttachment;
        private System.Windows.Forms.ComboBox comboAttachment;
        private DevExpress.XtraEditors.SimpleButton btnQuery;
    }
}
