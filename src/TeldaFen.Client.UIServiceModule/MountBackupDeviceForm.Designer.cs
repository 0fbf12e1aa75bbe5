namespace TeldaFen.Client.UIServiceModule
{
    partial class MountBackupDeviceForm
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

        private void InitializeComponent()
        {
            this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.buttonMount = new DevExpress.XtraEditors.SimpleButton();
            this.textEditRemoteIP = new DevExpress.XtraEditors.TextEdit();
            this.labelRemoteIP = new DevExpress.XtraEditors.LabelControl();
            this.textEditRemoteSerial = new DevExpress.XtraEditors.TextEdit();
            this.labelRemoteSerial = new DevExpress.XtraEditors.LabelControl();
            this.textEditRemotePath = new DevExpress.XtraEditors.TextEdit();
            this.labelRemotePath = new DevExpress.XtraEditors.LabelControl();
            this.textEditLocalPath = new DevExpress.XtraEditors.TextEdit();
            this.labelLocalPath = new DevExpress.XtraEditors.LabelControl();
            this.buttonTest = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRemoteIP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRemoteSerial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRemotePath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLocalPath.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(254, 141);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 6;
            this.buttonCancel.Text = "取消";
            // 
            // buttonMount
            // 
            this.buttonMount.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonMount.Location = new System.Drawing.Point(72, 141);
            this.buttonMount.Name = "buttonMount";
            this.buttonMount.Size = new System.Drawing.Size(75, 23);
            this.buttonMount.TabIndex = 4;
            this.buttonMount.Text = "挂载";
            // 
            // textEditRemoteIP
            // 
            this.textEditRemoteIP.Location = new System.Drawing.Point(128, 22);
            this.textEditRemoteIP.Name = "textEditRemoteIP";
            this.textEditRemoteIP.Size = new System.Drawing.Size(202, 21);
            this.textEditRemoteIP.TabIndex = 0;
            // 
            // labelRemoteIP
            // 
            this.labelRemoteIP.Location = new System.Drawing.Point(58, 25);
            this.labelRemoteIP.Name = "labelRemoteIP";
            this.labelRemoteIP.Size = new System.Drawing.Size(47, 14);
            this.labelRemoteIP.TabIndex = 8;
            this.labelRemoteIP.Text = "备份柜IP";
            // 
            // textEditRemoteSerial
            // 
            this.textEditRemoteSerial.Location = new System.Drawing.Point(128, 49);
            this.textEditRemoteSerial.Name = "textEditRemoteSerial";
            this.textEditRemoteSerial.Size = new System.Drawing.Size(202, 21);
            this.textEditRemoteSerial.TabIndex = 1;
            // 
            // labelRemoteSerial
            // 
            this.labelRemoteSerial.Location = new System.Drawing.Point(33, 52);
            this.labelRemoteSerial.Name = "labelRemoteSerial";
            this.labelRemoteSerial.Size = new System.Drawing.Size(72, 14);
            this.labelRemoteSerial.TabIndex = 9;
            this.labelRemoteSerial.Text = "备份柜序列号";
            // 
            // textEditRemotePath
            // 
            this.textEditRemotePath.Location = new System.Drawing.Point(128, 76);
            this.textEditRemotePath.Name = "textEditRemotePath";
            this.textEditRemotePath.Size = new System.Drawing.Size(202, 21);
            this.textEditRemotePath.TabIndex = 2;
            // 
            // labelRemotePath
            // 
            this.labelRemotePath.Location = new System.Drawing.Point(21, 79);
            this.labelRemotePath.Name = "labelRemotePath";
            this.labelRemotePath.Size = new System.Drawing.Size(84, 14);
            this.labelRemotePath.TabIndex = 11;
            this.labelRemotePath.Text = "备份柜共享目录";
            // 
            // textEditLocalPath
            // 
            this.textEditLocalPath.Location = new System.Drawing.Point(128, 103);
            this.textEditLocalPath.Name = "textEditLocalPath";
            this.textEditLocalPath.Size = new System.Drawing.Size(202, 21);
            this.textEditLocalPath.TabIndex = 3;
            // 
            // labelLocalPath
            // 
            this.labelLocalPath.Location = new System.Drawing.Point(57, 106);
            this.labelLocalPath.Name = "labelLocalPath";
            this.labelLocalPath.Size = new System.Drawing.Size(48, 14);
            this.labelLocalPath.TabIndex = 13;
            this.labelLocalPath.Text = "本地目录";
            // 
            // buttonTest
            // 
            this.buttonTest.Location = new System.Drawing.Point(163, 141);
            this.buttonTest.Name = "buttonTest";
            this.buttonTest.Size = new System.Drawing.Size(75, 23);
            this.buttonTest.TabIndex = 5;
            this.buttonTest.Text = "测试";
            this.buttonTest.Click += new System.EventHandler(this.buttonTest_Click);
            // 
            // MountBackupDeviceForm
            // 
            this.AcceptButton = this.buttonMount;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(401, 176);
            this.ControlBox = false;
            this.Controls.Add(this.buttonTest);
            this.Controls.Add(this.textEditLocalPath);
            this.Controls.Add(this.labelLocalPath);
            this.Controls.Add(this.textEditRemotePath);
            this.Controls.Add(this.labelRemotePath);
            this.Controls.Add(this.textEditRemoteSerial);
            this.Controls.Add(this.labelRemoteSerial);
            this.Controls.Add(this.textEditRemoteIP);
            this.Controls.Add(this.labelRemoteIP);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonMount);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MountBackupDeviceForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "挂载备份设备";
            ((System.ComponentModel.ISupportInitialize)(this.textEditRemoteIP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRemoteSerial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRemotePath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLocalPath.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.SimpleButton buttonCancel;
        private DevExpress.XtraEditors.SimpleButton buttonMount;
        private DevExpress.XtraEditors.TextEdit textEditRemoteIP;
        private DevExpress.XtraEditors.LabelControl labelRemoteIP;
        private DevExpress.XtraEditors.TextEdit textEditRemoteSerial;
        private DevExpress.XtraEditors.LabelControl labelRemoteSerial;
        private DevExpress.XtraEditors.TextEdit textEditRemotePath;
        private DevExpress.XtraEditors.LabelControl labelRemotePath;
        private DevExpress.XtraEditors.TextEdit textEditLocalPath;
        private DevExpress.XtraEditors.LabelControl labelLocalPath;
        private DevExpress.XtraEditors.SimpleButton buttonTest;
    }
}
