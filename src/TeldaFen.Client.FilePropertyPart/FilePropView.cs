/*
 * Shows the general properties of one file in a CAB smart part: its name, an icon, the parent
 * location, the size and three timestamps. CAB builds the view and injects the presenter through
 * the Presenter setter, which also points the presenter back at the view. On Load the view applies
 * the shared UI layout and then calls OnViewReady. Display fills the value labels from an IFile.
 * Size, name and modify time come from the IFile object; creation and access times are read from
 * the file system by path.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.XtraEditors;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using TeldaFen.Client.Infrastructure.Interface;

namespace TeldaFen.Client.FilePropertyPart
{
    /// <summary>
    /// 文件属性View的实现
    /// </summary>
    [SmartPart]
    public class FilePropView : DevExpress.XtraEditors.XtraUserControl, IFilePropView, ISmartPartInfoProvider
    {
        /// <summary>
        /// Set through the Presenter property when CAB builds the view; it stays null until then.
        /// </summary>
        private FilePropViewPresenter _presenter;   ///<summary>从CAB框架得到的presenter</summary>
        /// <summary>
        /// Dispose disposes this only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;   ///<summary>WindowsDesigner使用的Container</summary>
        /// <summary>
        /// The value labels hold designer sample text until Display overwrites it; Display sets
        /// labelCreateTime, labelSize, labelLocation, labelModifyTime and labelAccessTime, so
        /// labelType keeps its designer text "File".
        /// </summary>
        private DevExpress.XtraEditors.LabelControl labelCreateTime;
        /// <summary>
        /// label1 to label5 and label7 are fixed captions whose text comes from resource strings in
        /// InitializeComponent; run-time code does not change them.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl label7;
        private DevExpress.XtraEditors.LabelControl labelSize;
        private DevExpress.XtraEditors.LabelControl labelLocation;
        private DevExpress.XtraEditors.LabelControl labelType;
        private DevExpress.XtraEditors.LabelControl label4;
        private DevExpress.XtraEditors.LabelControl label2;
        private DevExpress.XtraEditors.LabelControl label1;
        /// <summary>
        /// Both group boxes are 328 by 2 pixels, so they draw as horizontal separator lines between
        /// the sections.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl groupBox2;
        private DevExpress.XtraEditors.GroupControl groupBox1;
        /// <summary>
        /// Made read-only in InitializeComponent, so the name shown here cannot be edited.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit textBoxName;
        /// <summary>
        /// Gets the NormalFile icon in the constructor, and Display does not change it, so every
        /// file shows the same picture.
        /// </summary>
        private System.Windows.Forms.PictureBox pictureBox1;
        private DevExpress.XtraEditors.LabelControl label3;
        private DevExpress.XtraEditors.LabelControl label5;
        private DevExpress.XtraEditors.LabelControl labelModifyTime;
        private DevExpress.XtraEditors.LabelControl labelAccessTime;

        /// <summary>
        /// clean up any resource being used
        /// </summary>
        /// <param name="disposing">
        /// true if managed resources should be disposed; otherwise, false
        ///</param>
        protected override void Dispose(bool disposing)
        {
            // Managed parts are released only on an explicit Dispose. The presenter is released
            // before the designer components.
            if (disposing)
            {
                //如果Presenter存在则调用Dispose
                if (_presenter != null)
                        _presenter.Dispose();
                if (components != null)
                    components.Dispose();
            }
            // The base call always runs, so the control's own resources are released even when
            // disposing is false.
            base.Dispose(disposing);
        }

        ///<summary>Required method for Designer support - do not modify
        ///the contents of this method with the code editor.
        ///</summary>
        private void InitializeComponent()
        {
            this.labelCreateTime = new DevExpress.XtraEditors.LabelControl();
            this.label7 = new DevExpress.XtraEditors.LabelControl();
            this.labelSize = new DevExpress.XtraEditors.LabelControl();
            this.labelLocation = new DevExpress.XtraEditors.LabelControl();
            this.labelType = new DevExpress.XtraEditors.LabelControl();
            this.label4 = new DevExpress.XtraEditors.LabelControl();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.groupBox2 = new DevExpress.XtraEditors.GroupControl();
            this.groupBox1 = new DevExpress.XtraEditors.GroupControl();
            this.textBoxName = new DevExpress.XtraEditors.TextEdit();
            this.label3 = new DevExpress.XtraEditors.LabelControl();
            this.label5 = new DevExpress.XtraEditors.LabelControl();
            this.labelModifyTime = new DevExpress.XtraEditors.LabelControl();
            this.labelAccessTime = new DevExpress.XtraEditors.LabelControl();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // labelCreateTime
            // 
            this.labelCreateTime.Location = new System.Drawing.Point(98, 171);
            this.labelCreateTime.Name = "labelCreateTime";
            this.labelCreateTime.Size = new System.Drawing.Size(150, 14);
            this.labelCreateTime.TabIndex = 40;
            this.labelCreateTime.Text = "2007年12月19日, 14:09:13";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(27, 171);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(68, 14);
            this.label7.TabIndex = 39;
            this.label7.Text = global::TeldaFen.Client.FilePropertyPart.Properties.Resources.CreateTime;
            // 
            // labelSize
            // 
            this.labelSize.Location = new System.Drawing.Point(96, 123);
            this.labelSize.Name = "labelSize";
            this.labelSize.Size = new System.Drawing.Size(39, 14);
            this.labelSize.TabIndex = 35;
            this.labelSize.Text = "268 KB";
            // 
            // labelLocation
            // 
            this.labelLocation.Location = new System.Drawing.Point(94, 104);
            this.labelLocation.Name = "labelLocation";
            this.labelLocation.Size = new System.Drawing.Size(16, 14);
            this.labelLocation.TabIndex = 37;
            this.labelLocation.Text = "C:\\";
            // 
            // labelType
            // 
            this.labelType.Location = new System.Drawing.Point(94, 86);
            this.labelType.Name = "labelType";
            this.labelType.Size = new System.Drawing.Size(17, 14);
            this.labelType.TabIndex = 36;
            this.labelType.Text = "File";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(27, 123);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(66, 14);
            this.label4.TabIndex = 33;
            this.label4.Text = global::TeldaFen.Client.FilePropertyPart.Properties.Resources.UsedSpace;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(27, 105);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(50, 14);
            this.label2.TabIndex = 32;
            this.label2.Text = global::TeldaFen.Client.FilePropertyPart.Properties.Resources.Location;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(27, 87);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(50, 14);
            this.label1.TabIndex = 31;
            this.label1.Text = global::TeldaFen.Client.FilePropertyPart.Properties.Resources.FileType;
            // 
            // groupBox2
            // 
            this.groupBox2.Location = new System.Drawing.Point(17, 150);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(328, 2);
            this.groupBox2.TabIndex = 29;
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(17, 70);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(328, 2);
            this.groupBox1.TabIndex = 30;
            // 
            // textBoxName
            // 
            this.textBoxName.Location = new System.Drawing.Point(96, 29);
            this.textBoxName.Name = "textBoxName";
            this.textBoxName.Properties.ReadOnly = true;
            this.textBoxName.Size = new System.Drawing.Size(244, 21);
            this.textBoxName.TabIndex = 28;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(27, 191);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(67, 14);
            this.label3.TabIndex = 39;
            this.label3.Text = global::TeldaFen.Client.FilePropertyPart.Properties.Resources.LastModifyTime;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(27, 211);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(69, 14);
            this.label5.TabIndex = 39;
            this.label5.Text = global::TeldaFen.Client.FilePropertyPart.Properties.Resources.LastAccessTime;
            // 
            // labelModifyTime
            // 
            this.labelModifyTime.Location = new System.Drawing.Point(98, 191);
            this.labelModifyTime.Name = "labelModifyTime";
            this.labelModifyTime.Size = new System.Drawing.Size(150, 14);
            this.labelModifyTime.TabIndex = 40;
            this.labelModifyTime.Text = "2007年12月19日, 14:09:13";
            // 
            // labelAccessTime
            // 
            this.labelAccessTime.Location = new System.Drawing.Point(98, 211);
            this.labelAccessTime.Name = "labelAccessTime";
            this.labelAccessTime.Size = new System.Drawing.Size(150, 14);
            this.labelAccessTime.TabIndex = 40;
            this.labelAccessTime.Text = "2007年12月19日, 14:09:13";
            // 
            // pictureBox1
            // 
            this.pictureBox1.ErrorImage = null;
            this.pictureBox1.Location = new System.Drawing.Point(39, 19);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(46, 44);
            this.pictureBox1.TabIndex = 27;
            this.pictureBox1.TabStop = false;
            // 
            // FilePropView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.labelAccessTime);
            this.Controls.Add(this.textBoxName);
            this.Controls.Add(this.labelLocation);
            this.Controls.Add(this.labelModifyTime);
            this.Controls.Add(this.labelType);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.labelSize);
            this.Controls.Add(this.labelCreateTime);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label3);
            this.Name = "FilePropView";
            this.Size = new System.Drawing.Size(362, 357);
            ((System.ComponentModel.ISupportInitialize)(this.groupBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// FilePropView的构造函数 
        /// </summary>
        public FilePropView()
        {
            // This must run before the icon line below, because pictureBox1 is only created here.
            InitializeComponent();

            // The Load handler uses _presenter, so the view has to be built by CAB, which injects
            // the presenter, before it is shown.
            this.Load += new EventHandler(FilePropView_Load);
            // The resource is an icon and is turned into a bitmap, because PictureBox.Image takes
            // an Image.
            this.pictureBox1.Image = global::TeldaFen.Client.FilePropertyPart.Properties.Resources.NormalFile.ToBitmap();
        }

        /// <summary>
        /// FilePropView加载函数
        /// </summary>
        /// <param name="sender">事件发送者</param>
        /// <param name="e">事件参数</param>
        private void FilePropView_Load(object sender, EventArgs e)
        {
            // The shared layout is applied to this control first, and only then is the presenter
            // told the view is ready.
            _presenter.WorkItem.Services.Get<IUILayout>().InitUILayout(this);
            _presenter.OnViewReady();
        }

        #region ISmartPartInfoProvider接口成员

        /// <summary>
        /// 获取依赖注入的Parent的信息
        /// </summary>
        /// <param name="smartPartInfoType">SmartPartInfo类型</param>
        /// <returns>获取Parent的依赖注入信息</returns>
        ISmartPartInfo ISmartPartInfoProvider.GetSmartPartInfo(Type smartPartInfoType)
        {
            // smartPartInfoType must have a parameterless constructor and implement
            // ISmartPartInfo; otherwise creating or casting it throws.
            ISmartPartInfo info = (ISmartPartInfo)Activator.CreateInstance(smartPartInfoType);
            // Whatever info type is requested, its title is the same Common resource string.
            info.Title = Properties.Resources.Common;
            return info;
        }

        #endregion

        #region IFilePropView成员

        /// <summary>
        /// 显示窗口的内容
        /// </summary>
        /// <param name="file">需要显示的文件</param>
        void IFilePropView.Display(IFile file)
        {
            // file and _presenter must both be non-null here; the name shown is DisplayName, not
            // the full path.
            this.textBoxName.Text = file.DisplayName;
            // Shows the parent folder, not the file itself. For example, "\a\b.txt" gives "\a".
            // GetDirectoryName returns null for a root path.
            this.labelLocation.Text = _presenter.PathTranslator.ToDisplayPath(System.IO.Path.GetDirectoryName(file.FullPath));
            this.labelSize.Text = Tools.GenerateSizeString(file.Size);
            // Creation and last-access times come from System.IO by FullPath, not from the IFile.
            // For a path that does not exist on this machine, these calls return a fixed default
            // time instead of throwing.
            this.labelCreateTime.Text = System.IO.File.GetCreationTime(file.FullPath).ToString(Properties.Resources.DatetimeFormat);
            // The modify time comes from the IFile object itself. All three times use the same
            // DatetimeFormat resource string as their format.
            this.labelModifyTime.Text = file.LastModifyTime.ToString(Properties.Resources.DatetimeFormat);
            this.labelAccessTime.Text = System.IO.File.GetLastAccessTime(file.FullPath).ToString(Properties.Resources.DatetimeFormat);
        }

        /// <summary>
        /// Presenter属性
        /// </summary>
        [Microsoft.Practices.ObjectBuilder.CreateNew]
        public FilePropViewPresenter Presenter
        {
            // The setter also links the presenter back to this view. The field is assigned first,
            // so the presenter can reach the view while its View is being set.
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }

        #endregion

    }

}
