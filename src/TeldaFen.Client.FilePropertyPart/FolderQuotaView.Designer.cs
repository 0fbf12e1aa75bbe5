namespace TeldaFen.Client.FilePropertyPart
{
    partial class FolderQuotaView
    {
        /// <summary>WindowsDesigner使用的Container</summary>
        private System.ComponentModel.IContainer components = null;

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.checkEditLimit = new DevExpress.XtraEditors.CheckEdit();
            this.textEditQuota = new DevExpress.XtraEditors.TextEdit();
            this.labelUnit = new DevExpress.XtraEditors.LabelControl();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.labelFreeSpace = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditLimit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditQuota.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // checkEditLimit
            // 
            this.checkEditLimit.Location = new System.Drawing.Point(27, 27);
            this.checkEditLimit.Name = "checkEditLimit";
            this.checkEditLimit.Properties.Caption = global::TeldaFen.Client.FilePropertyPart.Properties.Resources.LimitDiskSpace;
            this.checkEditLimit.Size = new System.Drawing.Size(150, 19);
            this.checkEditLimit.TabIndex = 0;
            this.checkEditLimit.CheckedChanged += new System.EventHandler(this.checkEditLimit_CheckedChanged);
            // 
            // textEditQuota
            // 
            this.textEditQuota.Location = new System.Drawing.Point(183, 26);
            this.textEditQuota.Name = "textEditQuota";
            this.textEditQuota.Size = new System.Drawing.Size(100, 21);
            this.textEditQuota.TabIndex = 1;
            this.textEditQuota.TextChanged += new System.EventHandler(this.textEditQuota_TextChanged);
            // 
            // labelUnit
            // 
            this.labelUnit.Location = new System.Drawing.Point(289, 29);
            this.labelUnit.Name = "labelUnit";
            this.labelUnit.Size = new System.Drawing.Size(20, 14);
            this.labelUnit.TabIndex = 2;
            this.labelUnit.Text = "MB";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(27, 65);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 14);
            this.label1.TabIndex = 3;
            this.label1.Text = global::TeldaFen.Client.FilePropertyPart.Properties.Resources.DiskFreeSpace;
            // 
            // labelFreeSpace
            // 
            this.labelFreeSpace.Location = new System.Drawing.Point(113, 65);
            this.labelFreeSpace.Name = "labelFreeSpace";
            this.labelFreeSpace.Size = new System.Drawing.Size(170, 14);
            this.labelFreeSpace.TabIndex = 4;
            // 
            // FolderQuotaView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.checkEditLimit);
            this.Controls.Add(this.textEditQuota);
            this.Controls.Add(this.labelUnit);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.labelFreeSpace);
            this.Name = "FolderQuotaView";
            this.Size = new System.Drawing.Size(362, 357);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditLimit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditQuota.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.CheckEdit checkEditLimit;
        private DevExpress.XtraEditors.TextEdit textEditQuota;
        private DevExpress.XtraEditors.LabelControl labelUnit;
        private DevExpress.XtraEditors.LabelControl label1;
        private DevExpress.XtraEditors.LabelControl labelFreeSpace;
    }
}
