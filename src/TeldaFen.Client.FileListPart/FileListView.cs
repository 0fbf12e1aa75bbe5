using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using TeldaFen.Interface.Services;

namespace TeldaFen.Client.FileListPart
{
    /// <summary>
    /// 文件列表视图: the items of one folder in a grid, folders first, with a context menu for the
    /// file list commands, renaming in place and drag and drop.
    /// </summary>
    [SmartPart]
    public partial class FileListView : DevExpress.XtraEditors.XtraUserControl, IFileListView, IFileListPresenter
    {
        private FileListViewPresenter _presenter;
        private XtraGridViewWrapper _gridWrapper;
        /// <summary>
        /// Set by BeginLabelEdit: only then may the name cell be edited.
        /// </summary>
        private bool _labelEditing;

        public FileListView()
        {
            InitializeComponent();
            _gridWrapper = new XtraGridViewWrapper(gridControlFiles, gridViewFiles, this);
            this.Load += new EventHandler(FileListView_Load);
        }

        /// <summary>
        /// ObjectBuilder injects a new presenter through this setter.
        /// </summary>
        [CreateNew]
        public FileListViewPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }

        /// <summary>
        /// Set by the briefcase station before UpdateServices: folders open inside the list, and a
        /// drag carries the briefcase mark.
        /// </summary>
        public bool BriefcaseMode { get; set; }

        /// <summary>
        /// Set by the catalog station before UpdateServices: folders open inside the list.
        /// </summary>
        public bool CatalogSearchMode { get; set; }

        /// <summary>
        /// Gives the grid and its rows the services of the work item the view was built in; called
        /// after the view is built and before it is shown.
        /// </summary>
        public void UpdateServices()
        {
            _gridWrapper.FileSysSvc = _presenter.WorkItem.Services.Get<IFileSystemService>();
            _gridWrapper.FileMngSvc = _presenter.WorkItem.Services.Get<IFileManageService>();
            _gridWrapper.CatalogSvc = _presenter.WorkItem.Services.Get<ICatalogService>();
            FileRowBindWrapper.PathTranslator = _presenter.PathTranslator;
            FileRowBindWrapper.ImageProvider = _presenter.ImageProvider;
            FolderRowBindWrapper.PathTranslator = _presenter.PathTranslator;
            FolderRowBindWrapper.ImageProvider = _presenter.ImageProvider;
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

        /// <summary>
        /// Command invokers are attached on Load, once the presenter and its work item are there.
        /// </summary>
        private void FileListView_Load(object sender, EventArgs e)
        {
            _presenter.WorkItem.Services.Get<IUILayout>().InitUILayout(this);
            repositoryItemImage.SmallImages = _presenter.ImageProvider.ImageList;
            AddImageItems();

            _presenter.WorkItem.Commands["FolderUpLevelInFileList"].AddInvoker(upToolStripMenuItem, "Click");
            _presenter.WorkItem.Commands["FolderRefresh"].AddInvoker(refreshToolStripMenuItem, "Click");
            _presenter.WorkItem.Commands["CreateNewFolder"].AddInvoker(newFolderToolStripMenuItem, "Click");
            _presenter.WorkItem.Commands["RenameInFileList"].AddInvoker(renameToolStripMenuItem, "Click");
            _presenter.WorkItem.Commands["DeleteFilesInFileList"].AddInvoker(deleteToolStripMenuItem, "Click");
            _presenter.WorkItem.Commands["CutInFileList"].AddInvoker(cutToolStripMenuItem, "Click");
            _presenter.WorkItem.Commands["CopyInFileList"].AddInvoker(copyToolStripMenuItem, "Click");
            _presenter.WorkItem.Commands["PasteInFileList"].AddInvoker(pasteToolStripMenuItem, "Click");
            _presenter.WorkItem.Commands["AddToPasteList"].AddInvoker(addToPasteListToolStripMenuItem, "Click");
            _presenter.WorkItem.Commands["PasteToPasteList"].AddInvoker(pasteToPasteListToolStripMenuItem, "Click");
            _presenter.WorkItem.Commands["AddBriefcaseInFileList"].AddInvoker(addBriefcaseToolStripMenuItem, "Click");
            _presenter.WorkItem.Commands["DeleteFromBriefcaseInFileList"].AddInvoker(deleteBriefcaseToolStripMenuItem, "Click");
            _presenter.WorkItem.Commands["AddToEdiusInFileList"].AddInvoker(addToEdiusToolStripMenuItem, "Click");
            _presenter.WorkItem.Commands["ShowPropertyInFileList"].AddInvoker(propertyToolStripMenuItem, "Click");
            addBriefcaseToolStripMenuItem.Visible = !BriefcaseMode;
            deleteBriefcaseToolStripMenuItem.Visible = BriefcaseMode;
            // The catalog item stays hidden and unbound unless the catalog service is available.
            if (_gridWrapper.CatalogSvc.IsAvailable())
            {
                catalogToolStripMenuItem.Visible = true;
                _presenter.WorkItem.Commands["ShowCatalogInFileList"].AddInvoker(catalogToolStripMenuItem, "Click");
            }

            _presenter.OnViewReady();
        }

        /// <summary>
        /// The image column shows the image of each index the image list holds; the list grows as
        /// new file types are met.
        /// </summary>
        private void AddImageItems()
        {
            if (repositoryItemImage.SmallImages == null)
                return;
            for (int i = repositoryItemImage.Items.Count; i < repositoryItemImage.SmallImages.Images.Count; i++)
                repositoryItemImage.Items.Add(new ImageComboBoxItem("", i, i));
        }

        private int IndexOf(IBasicFile file)
        {
            for (int i = 0; i < bindingSourceFiles.Count; i++)
            {
                if (_gridWrapper.FileSysSvc.IsSame(((IFileRow)bindingSourceFiles[i]).File, file))
                    return i;
            }
            return -1;
        }

        #region IFileListView

        void IFileListView.Display(IFolder folder)
        {
            _gridWrapper.Display(folder);
            AddImageItems();
        }

        List<IBasicFile> IFileListView.SelectedFiles
        {
            get { return _gridWrapper.SelectedFiles; }
        }

        void IFileListView.Remove(string path)
        {
            for (int i = bindingSourceFiles.Count - 1; i >= 0; i--)
            {
                if (((IFileRow)bindingSourceFiles[i]).File.FullPath == path)
                    bindingSourceFiles.RemoveAt(i);
            }
        }

        /// <summary>
        /// The row of the old path gives way to an item made for the new path.
        /// </summary>
        void IFileListView.Rename(string path, string newName)
        {
            foreach (IFileRow row in bindingSourceFiles)
            {
                if (row.File.FullPath != path)
                    continue;
                IBasicFile file = row.File;
                string newPath = _presenter.CombineNewPath(path, newName);
                bindingSourceFiles.Remove(row);
                if (file is IFolder)
                    _gridWrapper.Add(file.Parent != null && file.Parent.IsFileSystemItem ?
                        _gridWrapper.FileSysSvc.GenerateFolder(file.Parent, newName) : _gridWrapper.FileSysSvc.GenerateFolder(newPath));
                else
                    _gridWrapper.Add(_gridWrapper.FileSysSvc.GenerateFile(file.Parent, newPath));
                AddImageItems();
                return;
            }
        }

        void IFileListView.BeginLabelEdit(IBasicFile file)
        {
            int index = IndexOf(file);
            if (index < 0)
                return;
            gridViewFiles.ClearSelection();
            gridViewFiles.FocusedRowHandle = index;
            gridViewFiles.SelectRow(index);
            gridViewFiles.FocusedColumn = colName;
            _labelEditing = true;
            gridViewFiles.ShowEditor();
        }

        void IFileListView.Add(IFolder folder)
        {
            _gridWrapper.Add(folder);
            AddImageItems();
        }

        void IFileListView.Add(IFile folder)
        {
            _gridWrapper.Add(folder);
            AddImageItems();
        }

        void IFileListView.Refresh(IBasicFile file)
        {
            _gridWrapper.Refresh(file);
        }

        #endregion

        #region IFileListPresenter

        DragDropEffects IFileListPresenter.GetDrapDropEffect(IList<IBasicFile> srcFiles, IFolder target, bool forceMove, bool forceCopy)
        {
            return _presenter.GetDrapDropEffect(srcFiles, target, forceMove, forceCopy);
        }

        void IFileListPresenter.DragDrop(IList<IBasicFile> srcFiles, IFolder target, DragDropEffects effect)
        {
            _presenter.DragDrop(srcFiles, target, effect == DragDropEffects.Move);
        }

        bool IFileListPresenter.BriefcaseMode
        {
            get { return BriefcaseMode; }
        }

        #endregion

        #region event handler

        private void gridViewFiles_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            _presenter.SelectedItemsChange();
        }

        private void gridControlFiles_DoubleClick(object sender, EventArgs e)
        {
            GridHitInfo hitInfo = gridViewFiles.CalcHitInfo(gridControlFiles.PointToClient(Control.MousePosition));
            if (hitInfo.InRow)
                _presenter.ItemActive((gridViewFiles.GetRow(hitInfo.RowHandle) as IFileRow).File);
        }

        /// <summary>
        /// Names are edited only after BeginLabelEdit.
        /// </summary>
        private void gridViewFiles_ShowingEditor(object sender, CancelEventArgs e)
        {
            e.Cancel = !_labelEditing;
        }

        /// <summary>
        /// The rename runs once the grid has closed its editor, as it changes the rows.
        /// </summary>
        private void gridViewFiles_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            _labelEditing = false;
            IFileRow row = gridViewFiles.GetRow(gridViewFiles.FocusedRowHandle) as IFileRow;
            string newName = e.Value as string;
            if (row == null || string.IsNullOrEmpty(newName) || newName == row.Name)
                return;
            IBasicFile file = row.File;
            BeginInvoke((MethodInvoker)delegate { _presenter.TryRename(file, newName); });
        }

        #endregion
    }
}
