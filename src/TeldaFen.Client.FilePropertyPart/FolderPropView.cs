/*
 * Folder properties page: after the control loads and is laid out, its presenter calls Display to
 * show the folder, then Update once it has counted the folder tree. The presenter arrives through
 * the Presenter setter, which links it back to this view.
 */
using System;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using TeldaFen.Client.Infrastructure.Interface;

namespace TeldaFen.Client.FilePropertyPart
{
    /// <summary>
    /// 文件夹属性View的实现
    /// </summary>
    [SmartPart]
    public partial class FolderPropView : DevExpress.XtraEditors.XtraUserControl, IFolderPropView, ISmartPartInfoProvider
    {
        private FolderPropViewPresenter _presenter;

        public FolderPropView()
        {
            InitializeComponent();
            // Filling is deferred to Load, so the controls exist before the layout service and the
            // presenter touch them.
            this.Load += new EventHandler(FolderPropView_Load);
        }

        /// <summary>
        /// Presenter属性
        /// </summary>
        [CreateNew]
        public FolderPropViewPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_presenter != null)
                    _presenter.Dispose();
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void FolderPropView_Load(object sender, EventArgs e)
        {
            // The presenter must already be injected here; layout is applied before the labels are
            // filled.
            _presenter.WorkItem.Services.Get<IUILayout>().InitUILayout(this);
            _presenter.OnViewReady();
        }

        #region ISmartPartInfoProvider接口成员

        ISmartPartInfo ISmartPartInfoProvider.GetSmartPartInfo(Type smartPartInfoType)
        {
            ISmartPartInfo info = (ISmartPartInfo)Activator.CreateInstance(smartPartInfoType);
            info.Title = Properties.Resources.Common;
            return info;
        }

        #endregion

        #region IFolderPropView成员

        void IFolderPropView.Display(IFolder folder)
        {
            // The icon is taken from the provider's image list by the Key of the index returned
            // for this folder.
            this.pictureBox1.Image = _presenter.ImageProvider.ImageList.Images[_presenter.ImageProvider.GetFolderImageIdx(folder).Key];
            this.textBoxName.Text = folder.DisplayName;
            this.labelType.Text = Properties.Resources.Folder;
            // The parent folder is shown: a FullPath of a\b\c gives a\b, which is then turned into
            // a display path.
            this.labelLocation.Text = _presenter.PathTranslator.ToDisplayPath(System.IO.Path.GetDirectoryName(folder.FullPath));
            this.labelCreateTime.Text = folder.LastModifyTime.ToString(Properties.Resources.DatetimeFormat);
            this.labelModifyTime.Text = folder.LastModifyTime.ToString(Properties.Resources.DatetimeFormat);
        }

        void IFolderPropView.Update()
        {
            this.labelSize.Text = Tools.GenerateSizeString(_presenter.FolderSize);
            // The format receives the file count as argument 0 and the folder count as argument 1,
            // both counted over the whole subtree.
            this.labelInclude.Text = string.Format(Properties.Resources.FolderInfoFormat, _presenter.FileCount, _presenter.FolderCount);
        }

        #endregion
    }
}
