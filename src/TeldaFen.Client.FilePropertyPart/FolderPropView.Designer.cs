namespace TeldaFen.Client.FilePropertyPart
{
    partial class FolderPropView
    {
        /// <summary>WindowsDesigner使用的Container</summary>
        private System.ComponentModel.IContainer components = null;

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.textBoxName = new DevExpress.XtraEditors.TextEdit();
            this.groupBox1 = new DevExpress.XtraEditors.GroupControl();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.labelType = new DevExpress.XtraEditors.LabelControl();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.labelLocation = new DevExpress.XtraEditors.LabelControl();
            this.label4 = new DevExpress.XtraEditors.LabelControl();
            this.labelSize = new DevExpress.XtraEditors.LabelControl();
            this.label6 = new DevExpress.XtraEditors.LabelControl();
            this.labelInclude = new DevExpress.XtraEditors.LabelControl();
            this.groupBox2 = new DevExpress.XtraEditors.GroupControl();
            this.label7 = new DevExpress.XtraEditors.LabelControl();
            this.labelCreateTime = new DevExpress.XtraEditors.LabelControl();
            this.label3 = new DevExpress.XtraEditors.LabelControl();
            this.labelModifyTime = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(39, 19);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(46, 44);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // textBoxName
            // 
            this.textBoxName.Location = new System.Drawing.Point(96, 29);
            this.textBoxName.Name = "textBoxName";
            this.textBoxName.Properties.ReadOnly = true;
            this.textBoxName.Size = new System.Drawing.Size(244, 21);
            this.textBoxName.TabIndex = 1;
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(17, 70);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(328, 2);
            this.groupBox1.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(27, 87);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(66, 14);
            this.label1.TabIndex = 3;
            this.label1.Text = global::TeldaFen.Client.FilePropertyPart.Properties.Resources.FileType;
            // 
            // labelType
            // 
            this.labelType.Location = new System.Drawing.Point(98, 87);
            this.labelType.Name = "labelType";
            this.labelType.Size = new System.Drawing.Size(240, 14);
            this.labelType.TabIndex = 4;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(27, 105);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(66, 14);
            this.label2.TabIndex = 5;
            this.label2.Text = global::TeldaFen.Client.FilePropertyPart.Properties.Resources.Location;
            // 
            // labelLocation
            // 
            this.labelLocation.Location = new System.Drawing.Point(98, 105);
            this.labelLocation.Name = "labelLocation";
            this.labelLocation.Size = new System.Drawing.Size(240, 14);
            this.labelLocation.TabIndex = 6;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(27, 123);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(66, 14);
            this.label4.TabIndex = 7;
            this.label4.Text = global::TeldaFen.Client.FilePropertyPart.Properties.Resources.UsedSpace;
            // 
            // labelSize
            // 
            this.labelSize.Location = new System.Drawing.Point(98, 123);
            this.labelSize.Name = "labelSize";
            this.labelSize.Size = new System.Drawing.Size(240, 14);
            this.labelSize.TabIndex = 8;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(27, 141);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(66, 14);
            this.label6.TabIndex = 9;
            this.label6.Text = global::TeldaFen.Client.FilePropertyPart.Properties.Resources.Include;
            // 
            // labelInclude
            // 
            this.labelInclude.Location = new System.Drawing.Point(98, 141);
            this.labelInclude.Name = "labelInclude";
            this.labelInclude.Size = new System.Drawing.Size(240, 14);
            this.labelInclude.TabIndex = 10;
            // 
            // groupBox2
            // 
            this.groupBox2.Location = new System.Drawing.Point(17, 166);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(328, 2);
            this.groupBox2.TabIndex = 11;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(27, 183);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(66, 14);
            this.label7.TabIndex = 12;
            this.label7.Text = global::TeldaFen.Client.FilePropertyPart.Properties.Resources.CreateTime;
            // 
            // labelCreateTime
            // 
            this.labelCreateTime.Location = new System.Drawing.Point(98, 183);
            this.labelCreateTime.Name = "labelCreateTime";
            this.labelCreateTime.Size = new System.Drawing.Size(240, 14);
            this.labelCreateTime.TabIndex = 13;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(27, 203);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(66, 14);
            this.label3.TabIndex = 14;
            this.label3.Text = global::TeldaFen.Client.FilePropertyPart.Properties.Resources.LastModifyTime;
            // 
            // labelModifyTime
            // 
            this.labelModifyTime.Location = new System.Drawing.Point(98, 203);
            this.labelModifyTime.Name = "labelModifyTime";
            this.labelModifyTime.Size = new System.Drawing.Size(240, 14);
            this.labelModifyTime.TabIndex = 15;
            // 
            // FolderPropView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.textBoxName);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.labelType);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.labelLocation);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.labelSize);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.labelInclude);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.labelCreateTime);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.labelModifyTime);
            this.Name = "FolderPropView";
            this.Size = new System.Drawing.Size(362, 357);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.PictureBox pictureBox1;
        private DevExpress.XtraEditors.TextEdit textBoxName;
        private DevExpress.XtraEditors.GroupControl groupBox1;
        private DevExpress.XtraEditors.LabelControl label1;
        private DevExpress.XtraEditors.LabelControl labelType;
        private DevExpress.XtraEditors.LabelControl label2;
        private DevExpress.XtraEditors.LabelControl labelLocation;
        private DevExpress.XtraEditors.LabelControl label4;
        private DevExpress.XtraEditors.LabelControl labelSize;
        private DevExpress.XtraEditors.LabelControl label6;
        private DevExpress.XtraEditors.LabelControl labelInclude;
        private DevExpress.XtraEditors.GroupControl groupBox2;
        private DevExpress.XtraEditors.LabelControl label7;
        private DevExpress.XtraEditors.LabelControl labelCreateTime;
        private DevExpress.XtraEditors.LabelControl label3;
        private DevExpress.XtraEditors.LabelControl labelModifyTime;
    }
}
