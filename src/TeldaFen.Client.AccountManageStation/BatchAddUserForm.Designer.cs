namespace TeldaFen.Client.AccountManageStation
{
    partial class BatchAddUserForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.labelMinSeq = new DevExpress.XtraEditors.LabelControl();
            this.numericMinSeq = new System.Windows.Forms.NumericUpDown();
            this.labelMaxSeq = new DevExpress.XtraEditors.LabelControl();
            this.numericMaxSeq = new System.Windows.Forms.NumericUpDown();
            this.buttonOK = new DevExpress.XtraEditors.SimpleButton();
            this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.numericMinSeq)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericMaxSeq)).BeginInit();
            this.SuspendLayout();
            // 
            // labelMinSeq
            // 
            this.labelMinSeq.Location = new System.Drawing.Point(12, 15);
            this.labelMinSeq.Name = "labelMinSeq";
            this.labelMinSeq.Size = new System.Drawing.Size(48, 14);
            this.labelMinSeq.TabIndex = 4;
            this.labelMinSeq.Text = "起始序号";
            // 
            // numericMinSeq
            // 
            this.numericMinSeq.Location = new System.Drawing.Point(90, 12);
            this.numericMinSeq.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.numericMinSeq.Name = "numericMinSeq";
            this.numericMinSeq.Size = new System.Drawing.Size(180, 21);
            this.numericMinSeq.TabIndex = 0;
            this.numericMinSeq.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // labelMaxSeq
            // 
            this.labelMaxSeq.Location = new System.Drawing.Point(12, 44);
            this.labelMaxSeq.Name = "labelMaxSeq";
            this.labelMaxSeq.Size = new System.Drawing.Size(48, 14);
            this.labelMaxSeq.TabIndex = 5;
            this.labelMaxSeq.Text = "结束序号";
            // 
            // numericMaxSeq
            // 
            this.numericMaxSeq.Location = new System.Drawing.Point(90, 41);
            this.numericMaxSeq.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.numericMaxSeq.Name = "numericMaxSeq";
            this.numericMaxSeq.Size = new System.Drawing.Size(180, 21);
            this.numericMaxSeq.TabIndex = 1;
            this.numericMaxSeq.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(114, 77);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 2;
            this.buttonOK.Text = "确定";
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(195, 77);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 3;
            this.buttonCancel.Text = "取消";
            // 
            // BatchAddUserForm
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(284, 112);
            this.Controls.Add(this.labelMinSeq);
            this.Controls.Add(this.numericMinSeq);
            this.Controls.Add(this.labelMaxSeq);
            this.Controls.Add(this.numericMaxSeq);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BatchAddUserForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = global::TeldaFen.Client.AccountManageStation.Properties.Resources.BatchSave;
            ((System.ComponentModel.ISupportInitialize)(this.numericMinSeq)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericMaxSeq)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelMinSeq;
        private System.Windows.Forms.NumericUpDown numericMinSeq;
        private DevExpress.XtraEditors.LabelControl labelMaxSeq;
        private System.Windows.Forms.NumericUpDown numericMaxSeq;
        private DevExpress.XtraEditors.SimpleButton buttonOK;
        private DevExpress.XtraEditors.SimpleButton buttonCancel;
    }
}
