using System;
using System.IO;
using TeldaFen.Interface;
using TeldaFen.Client.Infrastructure.Interface;

namespace TeldaFen.Client.FilePropertyPart {
    [Microsoft.Practices.CompositeUI.SmartParts.SmartPart]
    public class DiskPropView : DevExpress.XtraEditors.XtraUserControl, IDiskPropView, Microsoft.Practices.CompositeUI.SmartParts.ISmartPartInfoProvider {
        private DiskPropViewPresenter _presenter;

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && _presenter!=null) {
                _presenter.Dispose();
            }

            if( disposing && (components != null)) {
                components.Dispose();
            }
            
            base.Dispose( disposing );
        }

        #region Component Designer generated code

        private void InitializeComponent() {
            this.textBoxVolumeLabel = new DevExpress.XtraEditors.TextEdit();
            this.groupBox1 = new DevExpress.XtraEditors.GroupControl();
            this.groupBox2 = new DevExpress.XtraEditors.GroupControl();
            this.groupBox3 = new DevExpress.XtraEditors.GroupControl();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.labelType = new DevExpress.XtraEditors.LabelControl();
            this.labelFileSys = new DevExpress.XtraEditors.LabelControl();
            this.label5 = new DevExpress.XtraEditors.LabelControl();
            this.label6 = new DevExpress.XtraEditors.LabelControl();
            this.label7 = new DevExpress.XtraEditors.LabelControl();
            this.labelUsedSpace = new DevExpress.XtraEditors.LabelControl();
            this.labelFreeSpace = new DevExpress.XtraEditors.LabelControl();
            this.labelTotalSpace = new DevExpress.XtraEditors.LabelControl();
            this.panel1 = new DevExpress.XtraEditors.PanelControl();
            this.panel2 = new DevExpress.XtraEditors.PanelControl();
            this.panel3 = new DevExpress.XtraEditors.PanelControl();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxVolumeLabel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // textBoxVolumeLabel
            // 
            this.textBoxVolumeLabel.Location = new System.Drawing.Point(105, 38);
            this.textBoxVolumeLabel.Name = "textBoxVolumeLabel";
            this.textBoxVolumeLabel.Properties.ReadOnly = true;
            this.textBoxVolumeLabel.Size = new System.Drawing.Size(193, 21);
            this.textBoxVolumeLabel.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(16, 84);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(311, 2);
            this.groupBox1.TabIndex = 1;
            // 
            // groupBox2
            // 
            this.groupBox2.Location = new System.Drawing.Point(16, 151);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(311, 3);
            this.groupBox2.TabIndex = 1;
            // 
            // groupBox3
            // 
            this.groupBox3.Location = new System.Drawing.Point(16, 244);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(311, 2);
            this.groupBox3.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(32, 101);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(28, 14);
            this.label1.TabIndex = 2;
            this.label1.Text = Properties.Resources.FileType;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(32, 123);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(52, 14);
            this.label2.TabIndex = 3;
            this.label2.Text = Properties.Resources.FileSystem;
            // 
            // labelType
            // 
            this.labelType.Appearance.Options.UseTextOptions = true;
            this.labelType.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelType.Location = new System.Drawing.Point(117, 101);
            this.labelType.Name = "labelType";
            this.labelType.Size = new System.Drawing.Size(24, 14);
            this.labelType.TabIndex = 4;
            this.labelType.Text = Properties.Resources.Unknown;
            // 
            // labelFileSys
            // 
            this.labelFileSys.Appearance.Options.UseTextOptions = true;
            this.labelFileSys.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelFileSys.Location = new System.Drawing.Point(117, 123);
            this.labelFileSys.Name = "labelFileSys";
            this.labelFileSys.Size = new System.Drawing.Size(24, 14);
            this.labelFileSys.TabIndex = 4;
            this.labelFileSys.Text = Properties.Resources.Unknown;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(52, 170);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(52, 14);
            this.label5.TabIndex = 5;
            this.label5.Text = Properties.Resources.UsedSpace2;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(52, 215);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(28, 14);
            this.label6.TabIndex = 6;
            this.label6.Text = Properties.Resources.Capacity;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(52, 192);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(52, 14);
            this.label7.TabIndex = 7;
            this.label7.Text = Properties.Resources.FreeSpace;
            // 
            // labelUsedSpace
            // 
            this.labelUsedSpace.Appearance.Options.UseTextOptions = true;
            this.labelUsedSpace.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelUsedSpace.Location = new System.Drawing.Point(131, 170);
            this.labelUsedSpace.Name = "labelUsedSpace";
            this.labelUsedSpace.Size = new System.Drawing.Size(26, 14);
            this.labelUsedSpace.TabIndex = 4;
            this.labelUsedSpace.Text = "0 GB";
            // 
            // labelFreeSpace
            // 
            this.labelFreeSpace.Appearance.Options.UseTextOptions = true;
            this.labelFreeSpace.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelFreeSpace.Location = new System.Drawing.Point(131, 192);
            this.labelFreeSpace.Name = "labelFreeSpace";
            this.labelFreeSpace.Size = new System.Drawing.Size(26, 14);
            this.labelFreeSpace.TabIndex = 4;
            this.labelFreeSpace.Text = "0 GB";
            // 
            // labelTotalSpace
            // 
            this.labelTotalSpace.Appearance.Options.UseTextOptions = true;
            this.labelTotalSpace.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelTotalSpace.Location = new System.Drawing.Point(131, 215);
            this.labelTotalSpace.Name = "labelTotalSpace";
            this.labelTotalSpace.Size = new System.Drawing.Size(26, 14);
            this.labelTotalSpace.TabIndex = 4;
            this.labelTotalSpace.Text = "0 GB";
            // 
            // panel1
            // 
            this.panel1.Appearance.BackColor = System.Drawing.Color.Blue;
            this.panel1.Appearance.Options.UseBackColor = true;
            this.panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.panel1.Location = new System.Drawing.Point(26, 168);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(16, 16);
            this.panel1.TabIndex = 8;
            // 
            // panel2
            // 
            this.panel2.Appearance.BackColor = System.Drawing.Color.Lime;
            this.panel2.Appearance.Options.UseBackColor = true;
            this.panel2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.panel2.Location = new System.Drawing.Point(26, 190);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(16, 16);
            this.panel2.TabIndex = 8;
            // 
            // panel3
            // 
            this.panel3.Appearance.BackColor = System.Drawing.Color.Cyan;
            this.panel3.Appearance.Options.UseBackColor = true;
            this.panel3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.panel3.Location = new System.Drawing.Point(26, 213);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(16, 16);
            this.panel3.TabIndex = 8;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(44, 27);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(49, 46);
            this.pictureBox1.TabIndex = 9;
            this.pictureBox1.TabStop = false;
            // 
            // DiskPropView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.textBoxVolumeLabel);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.labelFreeSpace);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.labelUsedSpace);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.labelTotalSpace);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.labelFileSys);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.labelType);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label2);
            this.Name = "DiskPropView";
            this.Size = new System.Drawing.Size(344, 369);
            ((System.ComponentModel.ISupportInitialize)(this.textBoxVolumeLabel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.TextEdit textBoxVolumeLabel;
        private DevExpress.XtraEditors.GroupControl groupBox1;
        private DevExpress.XtraEditors.GroupControl groupBox2;
        private DevExpress.XtraEditors.GroupControl groupBox3;
        private DevExpress.XtraEditors.LabelControl label1;
        private DevExpress.XtraEditors.LabelControl label2;
        private DevExpress.XtraEditors.LabelControl labelType;
        private DevExpress.XtraEditors.LabelControl labelFileSys;
        private DevExpress.XtraEditors.LabelControl label5;
        private DevExpress.XtraEditors.LabelControl label6;
        private DevExpress.XtraEditors.LabelControl label7;
        private DevExpress.XtraEditors.LabelControl labelUsedSpace;
        private DevExpress.XtraEditors.LabelControl labelFreeSpace;
        private DevExpress.XtraEditors.LabelControl labelTotalSpace;
        private DevExpress.XtraEditors.PanelControl panel1;
        private DevExpress.XtraEditors.PanelControl panel2;
        private DevExpress.XtraEditors.PanelControl panel3;
        private System.Windows.Forms.PictureBox pictureBox1;

		[Microsoft.Practices.ObjectBuilder.CreateNew]
		public DiskPropViewPresenter Presenter
		{
			set
			{
				_presenter = value;
				_presenter.View = this;
			}
		}

		public DiskPropView()
		{
			InitializeComponent();
			this.Load += new EventHandler(DiskPropView_Load);
		}

		private void DiskPropView_Load(object sender, EventArgs e)
		{
			_presenter.OnViewReady();
		}

		#region SmartPartInfoProvider
		Microsoft.Practices.CompositeUI.SmartParts.ISmartPartInfo Microsoft.Practices.CompositeUI.SmartParts.ISmartPartInfoProvider.GetSmartPartInfo(Type smartPartInfoType)
		{
			Microsoft.Practices.CompositeUI.SmartParts.ISmartPartInfo info = (Microsoft.Practices.CompositeUI.SmartParts.ISmartPartInfo)Activator.CreateInstance(smartPartInfoType);
			info.Title = Properties.Resources.Common;
			return info;
		}
		#endregion

		#region IDiskPropView

		void IDiskPropView.Display(IFolder folder)
		{
			switch (folder.Type)
			{
				case FolderType.HardDrive:
					pictureBox1.Image = Properties.Resources.DiskDrive.ToBitmap();
					break;
				case FolderType.CDDrive:
					pictureBox1.Image = Properties.Resources.CDROM.ToBitmap();
					break;
				case FolderType.NetDrive:
					pictureBox1.Image = Properties.Resources.NetDrive.ToBitmap();
					break;
				case FolderType.AFPMount:
					pictureBox1.Image = Properties.Resources.NetDrive.ToBitmap();
					break;

			}

			DriveInfo di = (folder as IDriveInfoHolder).Info;
			labelType.Text = di.DriveType.ToString();
			if (di.IsReady)
			{
				textBoxVolumeLabel.Text = di.VolumeLabel;
				labelFileSys.Text = di.DriveFormat;
				labelUsedSpace.Text = Tools.GenerateSizeString(di.TotalSize - di.TotalFreeSpace);
				labelFreeSpace.Text = Tools.GenerateSizeString(di.TotalFreeSpace);
				labelTotalSpace.Text = Tools.GenerateSizeString(di.TotalSize);
			}
		}
		#endregion
    }
}
