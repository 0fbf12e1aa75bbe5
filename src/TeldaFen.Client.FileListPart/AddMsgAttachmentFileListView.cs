/*
 * Shows the files and folders picked as attachments in a DevExpress grid, and passes user actions
 * to a presenter that ObjectBuilder injects and that holds this control as its view. The presenter
 * must be set before Load, because Load and every event handler use it without a null check. Load
 * binds the up, remove and clear buttons to work-item commands. It then tells the presenter the
 * view is ready and reports the first selection. After Init supplies the services, the presenter
 * fills the grid through Display, Add and Remove. After each of these, any new image indexes get
 * matching combo items.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using TeldaFen.Client.FileListPart.Constants;
using TeldaFen.Interface.Services;

namespace TeldaFen.Client.FileListPart
{
    /// <summary>
    /// 附件列表视图: the files and folders attached to a message being written (or to a backup
    /// job), with going up, removing and clearing.
    /// </summary>
    [SmartPart]
    public partial class AddMsgAttachmentFileListView : DevExpress.XtraEditors.XtraUserControl, IAddMsgAttachmentFileListView
    {
        private AddMsgAttachmentFileListViewPresenter _presenter;
        /// <summary>
        /// The grid wrapper is built with null as its third argument, where FileListView passes
        /// itself.
        /// </summary>
        private XtraGridViewWrapper _gridWrapper;
        private bool _disableAddFiles = true;

        public AddMsgAttachmentFileListView()
        {
            InitializeComponent();
            _gridWrapper = new XtraGridViewWrapper(gridControlFiles, gridViewFiles, null);
            this.Load += new EventHandler(AddMsgAttachmentFileListView_Load);
        }

        /// <summary>
        /// ObjectBuilder injects a new presenter through this setter.
        /// </summary>
        [CreateNew]
        public AddMsgAttachmentFileListViewPresenter Presenter
        {
            set
            {
                _presenter = value;
                // The back-reference lets the presenter drive this control through its interface
                // methods.
                _presenter.View = this;
            }
        }

        /// <summary>
        /// True except while the station that shows this list publishes the files to attach, so a
        /// list takes only the files meant for it.
        /// </summary>
        public bool DisableAddFiles
        {
            get { return _disableAddFiles; }
            set { _disableAddFiles = value; }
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

        private void AddMsgAttachmentFileListView_Load(object sender, EventArgs e)
        {
            _presenter.WorkItem.Services.Get<IUILayout>().InitUILayout(this);
            repositoryItemImage.SmallImages = _presenter.ImageProvider.ImageList;
            AddImageItems();
            _presenter.WorkItem.Commands[CommandNames.ToUpAttachmentFolder].AddInvoker(buttonUp, "Click");
            _presenter.WorkItem.Commands[CommandNames.RemoveAttachmentItems].AddInvoker(buttonRemove, "Click");
            _presenter.WorkItem.Commands[CommandNames.ClearAttachmentItems].AddInvoker(buttonClear, "Click");
            // Command invokers are attached before the presenter is told the view is ready. The
            // selection is then reported once, so the presenter sees the starting state before any
            // SelectionChanged event fires.
            _presenter.OnViewReady();
            _presenter.SelectedItemsChange();
        }

        /// <summary>
        /// The image column shows the image of each index the image list holds.
        /// </summary>
        private void AddImageItems()
        {
            // No images are set until Load runs, so earlier calls add nothing.
            if (repositoryItemImage.SmallImages == null)
                return;
            // The loop starts at the current item count, so only new indexes are added. For
            // example, 5 items and 8 images add items 5, 6 and 7, each mapping value i to image i.
            for (int i = repositoryItemImage.Items.Count; i < repositoryItemImage.SmallImages.Images.Count; i++)
                repositoryItemImage.Items.Add(new ImageComboBoxItem("", i, i));
        }

        #region IAddMsgAttachmentFileListView

        /// <summary>
        /// The rows take their icons and display paths from the services of this work item, as no
        /// file list may have set them.
        /// </summary>
        void IAddMsgAttachmentFileListView.Init(IFileSystemService fileSysSvc, ICatalogService catalogSvc, IFileManageService fileMngSvc)
        {
            _gridWrapper.FileSysSvc = fileSysSvc;
            _gridWrapper.CatalogSvc = catalogSvc;
            _gridWrapper.FileMngSvc = fileMngSvc;
            // These properties are static, so every row wrapper in the process shares them, and
            // the latest Init wins.
            FileRowBindWrapper.PathTranslator = _presenter.PathTranslator;
            FileRowBindWrapper.ImageProvider = _presenter.ImageProvider;
            FolderRowBindWrapper.PathTranslator = _presenter.PathTranslator;
            FolderRowBindWrapper.ImageProvider = _presenter.ImageProvider;
        }

        void IAddMsgAttachmentFileListView.Clear()
        {
            _gridWrapper.Clear();
        }

        void IAddMsgAttachmentFileListView.Display(IFolder folder)
        {
            _gridWrapper.Display(folder);
            AddImageItems();
        }

        List<IBasicFile> IAddMsgAttachmentFileListView.SelectedFiles
        {
            get { return _gridWrapper.SelectedFiles; }
        }

        void IAddMsgAttachmentFileListView.Add(IBasicFile file)
        {
            // Anything that is not an IFolder is cast to IFile; an item that is neither throws
            // InvalidCastException.
            if (file is IFolder)
                _gridWrapper.Add((IFolder)file);
            else
                _gridWrapper.Add((IFile)file);
            AddImageItems();
        }

        void IAddMsgAttachmentFileListView.Remove(IBasicFile file)
        {
            // The loop runs backwards so RemoveAt does not shift rows still to be checked. Every
            // row holding this same object is removed; an equal but different object is not.
            for (int i = bindingSourceFiles.Count - 1; i >= 0; i--)
            {
                if (ReferenceEquals(((IFileRow)bindingSourceFiles[i]).File, file))
                    bindingSourceFiles.RemoveAt(i);
            }
        }

        void IAddMsgAttachmentFileListView.EnableControls(bool enable)
        {
            // Disabling the top panel disables the up, remove and clear buttons it contains.
            panelTop.Enabled = enable;
            gridControlFiles.Enabled = enable;
        }

        #endregion

        #region event handler

        private void gridViewFiles_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            _presenter.SelectedItemsChange();
        }

        private void gridControlFiles_DoubleClick(object sender, EventArgs e)
        {
            // The hit test uses the current mouse position, so a double click on a header or an
            // empty area does nothing.
            GridHitInfo hitInfo = gridViewFiles.CalcHitInfo(gridControlFiles.PointToClient(Control.MousePosition));
            if (hitInfo.InRow)
                _presenter.ItemActive((gridViewFiles.GetRow(hitInfo.RowHandle) as IFileRow).File);
        }

        #endregion
    }
}
