namespace TeldaFen.Client.FileExtInfoPart
{
    partial class FileExtInfo2View
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.textEditTitle = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.textEditActors = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.memoEditMainContent = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.textEditDirectors = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.textEditPhotographers = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.textEditLocation = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.textEditDuration = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.textEditPackaging = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTitle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditActors.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditMainContent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDirectors.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPhotographers.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLocation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDuration.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPackaging.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Appearance.Options.UseTextOptions = true;
            this.label1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.label1.Location = new System.Drawing.Point(54, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(24, 14);
            this.label1.TabIndex = 6;
            this.label1.Text = "标题";
            // 
            // textEditTitle
            // 
            this.textEditTitle.Location = new System.Drawing.Point(99, 19);
            this.textEditTitle.Name = "textEditTitle";
            this.textEditTitle.Size = new System.Drawing.Size(190, 21);
            this.textEditTitle.TabIndex = 7;
            this.textEditTitle.TextChanged += new System.EventHandler(this.ExtInfoCtrlData_Changed);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.Location = new System.Drawing.Point(54, 44);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(24, 14);
            this.labelControl1.TabIndex = 8;
            this.labelControl1.Text = "演员";
            // 
            // textEditActors
            // 
            this.textEditActors.Location = new System.Drawing.Point(99, 41);
            this.textEditActors.Name = "textEditActors";
            this.textEditActors.Size = new System.Drawing.Size(190, 21);
            this.textEditActors.TabIndex = 9;
            this.textEditActors.TextChanged += new System.EventHandler(this.ExtInfoCtrlData_Changed);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl2.Location = new System.Drawing.Point(54, 66);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(24, 14);
            this.labelControl2.TabIndex = 10;
            this.labelControl2.Text = "话题";
            // 
            // memoEditMainContent
            // 
            this.memoEditMainContent.Location = new System.Drawing.Point(99, 64);
            this.memoEditMainContent.Name = "memoEditMainContent";
            this.memoEditMainContent.Size = new System.Drawing.Size(190, 84);
            this.memoEditMainContent.TabIndex = 26;
            this.memoEditMainContent.TextChanged += new System.EventHandler(this.ExtInfoCtrlData_Changed);
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl3.Location = new System.Drawing.Point(54, 152);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(24, 14);
            this.labelControl3.TabIndex = 27;
            this.labelControl3.Text = "编导";
            // 
            // textEditDirectors
            // 
            this.textEditDirectors.Location = new System.Drawing.Point(99, 149);
            this.textEditDirectors.Name = "textEditDirectors";
            this.textEditDirectors.Size = new System.Drawing.Size(190, 21);
            this.textEditDirectors.TabIndex = 28;
            this.textEditDirectors.TextChanged += new System.EventHandler(this.ExtInfoCtrlData_Changed);
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl4.Location = new System.Drawing.Point(54, 174);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(24, 14);
            this.labelControl4.TabIndex = 29;
            this.labelControl4.Text = "摄像";
            // 
            // textEditPhotographers
            // 
            this.textEditPhotographers.Location = new System.Drawing.Point(99, 171);
            this.textEditPhotographers.Name = "textEditPhotographers";
            this.textEditPhotographers.Size = new System.Drawing.Size(190, 21);
            this.textEditPhotographers.TabIndex = 30;
            this.textEditPhotographers.TextChanged += new System.EventHandler(this.ExtInfoCtrlData_Changed);
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Options.UseTextOptions = true;
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl5.Location = new System.Drawing.Point(42, 196);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(36, 14);
            this.labelControl5.TabIndex = 31;
            this.labelControl5.Text = "拍摄地";
            // 
            // textEditLocation
            // 
            this.textEditLocation.Location = new System.Drawing.Point(99, 193);
            this.textEditLocation.Name = "textEditLocation";
            this.textEditLocation.Size = new System.Drawing.Size(190, 21);
            this.textEditLocation.TabIndex = 32;
            this.textEditLocation.TextChanged += new System.EventHandler(this.ExtInfoCtrlData_Changed);
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Options.UseTextOptions = true;
            this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl6.Location = new System.Drawing.Point(54, 218);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(24, 14);
            this.labelControl6.TabIndex = 33;
            this.labelControl6.Text = "时长";
            // 
            // textEditDuration
            // 
            this.textEditDuration.Location = new System.Drawing.Point(99, 215);
            this.textEditDuration.Name = "textEditDuration";
            this.textEditDuration.Size = new System.Drawing.Size(190, 21);
            this.textEditDuration.TabIndex = 34;
            this.textEditDuration.TextChanged += new System.EventHandler(this.ExtInfoCtrlData_Changed);
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Options.UseTextOptions = true;
            this.labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl7.Location = new System.Drawing.Point(30, 240);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(48, 14);
            this.labelControl7.TabIndex = 35;
            this.labelControl7.Text = "包装要求";
            // 
            // textEditPackaging
            // 
            this.textEditPackaging.Location = new System.Drawing.Point(99, 237);
            this.textEditPackaging.Name = "textEditPackaging";
            this.textEditPackaging.Size = new System.Drawing.Size(190, 21);
            this.textEditPackaging.TabIndex = 36;
            this.textEditPackaging.TextChanged += new System.EventHandler(this.ExtInfoCtrlData_Changed);
            // 
            // FileExtInfo2View
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.textEditPackaging);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.textEditDuration);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.textEditLocation);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.textEditPhotographers);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.textEditDirectors);
            this.Controls.Add(this.memoEditMainContent);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.textEditActors);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textEditTitle);
            this.Name = "FileExtInfo2View";
            this.Size = new System.Drawing.Size(312, 369);
            ((System.ComponentModel.ISupportInitialize)(this.textEditTitle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditActors.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditMainContent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDirectors.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPhotographers.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLocation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDuration.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPackaging.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private DevExpress.XtraEditors.LabelControl label1;
        private DevExpress.XtraEditors.TextEdit textEditTitle;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit textEditActors;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.MemoEdit memoEditMainContent;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit textEditDirectors;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit textEditPhotographers;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit textEditLocation;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit textEditDuration;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit textEditPackaging;
    }
}
