/*
 * Runs a file-list view in a Composite UI application. It keeps the folder being shown, works out
 * which commands are enabled from the selection, the clipboard and a read-only flag, and carries
 * out file commands through work-item services. A folder normally arrives through the
 * DisplayFolderContent subscription; the view shows it, and SelectedItemsChange refreshes every
 * command status and publishes the selection. Changes made here are broadcast through the dispatch
 * service, and the matching subscriptions (rename, removal, folder added) update the view when
 * those topics are raised. In catalog-search and briefcase modes, navigation stays inside this
 * presenter instead of being published as FolderActived.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.Commands;
using Microsoft.Practices.CompositeUI.EventBroker;
using TeldaFen.Client.Infrastructure.Interface;
using TeldaFen.Client.CatalogPart;
using TeldaFen.Client.FilePropertyPart;
using TeldaFen.Interface.Services;
namespace TeldaFen.Client.FileListPart
{
    public class FileListViewPresenter : Presenter<IFileListView>
    {
        /// <summary>
        /// Folder currently shown in the list; null until a folder is first displayed.
        /// OnDisplayFolderContent sets it, and so do ItemActive and FolderUpLevelInFileListCmd in
        /// catalog-search or briefcase mode.
        /// </summary>
        private IFolder _folder;
        /// <summary>
        /// Cache for ImageProvider; the other service properties look up their service on every
        /// access.
        /// </summary>
        private IImageListProvider _imageProvider;

        #region event publication
        /// <summary>
        /// FileSelected, FolderActived, FolderRefreshed and FolderCatalogChanged reach only
        /// subscribers in this work item; the remaining publications are Global.
        /// </summary>
        [EventPublication("FileSelected", PublicationScope.WorkItem)]
        public event EventHandler<EventArgs<List<IBasicFile>>> FileSelected;

        [EventPublication("FolderAdded", PublicationScope.Global)]
        public event EventHandler<EventArgs<FileAddedEventArgs>> FolderAdded;

        [EventPublication("FileRenamed", PublicationScope.Global)]
        public event EventHandler<EventArgs<FileRenameInfo>> FileRenamed;

        /// <summary>
        /// Published under the topic "FolderRemoved", which OnFileRemoved below also subscribes to,
        /// so a delete made here also removes the row from this view.
        /// </summary>
        [EventPublication("FolderRemoved", PublicationScope.Global)]
        public event EventHandler<EventArgs<string>> FileRemoved;

        [EventPublication("FolderActived", PublicationScope.WorkItem)]
        public event EventHandler<EventArgs<IFolder>> FolderActived;

        [EventPublication("FolderRefreshed", PublicationScope.WorkItem)]
        public event EventHandler<EventArgs<IFolder>> FolderRefreshed;

        [EventPublication("FolderCatalogChanged", PublicationScope.WorkItem)]
        public event EventHandler<EventArgs<IFolder>> FolderCatalogChanged;

        [EventPublication("RefreshBriefcase", PublicationScope.Global)]
        public event EventHandler<System.EventArgs> RefreshBriefcase;
        #endregion

        #region override
        public IFolder Folder
        {
            get { return _folder; }
        }
        /// <summary>
        /// Read from work-item state under "FileListReadonly"; a missing entry counts as not
        /// read-only. When true it blocks cut, paste, rename, delete, properties, new folder and
        /// drop effects.
        /// </summary>
        private bool IsReadonly
        {
            get
            {
                object o = WorkItem.State["FileListReadonly"];
                return o != null && (bool)o;
            }
        }
        #endregion

        #region Service
        private IClipBoard ClipBoard
        {
            get { return WorkItem.Services.Get<IClipBoard>(); }
        }

        public IPathTranslateService PathTranslator
        {
            get { return WorkItem.Services.Get<IPathTranslateService>(); }
        }
        
        private IFileSystemService FileSysSvc
        {
            get { return WorkItem.Services.Get<IFileSystemService>(); }
        }

        private IFileCopyMoveRunnerInteractiveService MoveCopyInteractiveSvc
        {
            get { return WorkItem.Services.Get<IFileCopyMoveRunnerInteractiveService>(); }
        }
        
        public IImageListProvider ImageProvider
        {
            get
            {
                if (_imageProvider == null)
                {
                    _imageProvider = WorkItem.Services.Get<IImageListProvider>();
                }
                return _imageProvider;
            }
        }

        public IFileChangeEventDispatchService FileChangeDispatchSvc
        {
            get { return WorkItem.Services.Get<IFileChangeEventDispatchService>(); }
        }

        public TeldaFen.Interface.Services.IFileManageService FileMngSvc
        {
            get { return WorkItem.Services.Get<TeldaFen.Interface.Services.IFileManageService>(); }
        }

        public TeldaFen.Interface.Services.ICatalogService CatalogSvc
        {
            get { return WorkItem.Services.Get<TeldaFen.Interface.Services.ICatalogService>(); }
        }

        public TeldaFen.Interface.Services.IBriefcaseService BriefcaseSvc
        {
            get { return WorkItem.Services.Get<TeldaFen.Interface.Services.IBriefcaseService>(); }
        }

        public TeldaFen.Interface.Services.IFilePermissionService FilePmsSvc
        {
            get { return WorkItem.Services.Get<TeldaFen.Interface.Services.IFilePermissionService>(); }
        }
        #endregion

        #region View events
        public override void OnViewReady()
        {
            // These are assigned on the wrapper types themselves rather than on an instance, and
            // they are set before base.OnViewReady runs. TryRename and the command handlers later
            // read PathTranslator from FileRowBindWrapper.
            FileRowBindWrapper.PathTranslator = PathTranslator;
            FileRowBindWrapper.ImageProvider = ImageProvider;
            FolderRowBindWrapper.PathTranslator = PathTranslator;
            FolderRowBindWrapper.ImageProvider = ImageProvider;
            base.OnViewReady();

            // Paste-related commands and Up start disabled; SelectedItemsChange or
            // OnClipBoardItemsChanged enable them once a folder is shown or the clipboard changes.
            WorkItem.Commands["PasteInFileList"].Status = CommandStatus.Disabled;
            WorkItem.Commands["AddToPasteList"].Status = CommandStatus.Disabled;
            WorkItem.Commands["PasteToPasteList"].Status = CommandStatus.Disabled;
            WorkItem.Commands["FolderUpLevelInFileList"].Status = CommandStatus.Disabled; 
        }
        public void OnCloseView()
        {
            base.CloseView();
        }
        /// <summary>
        /// Opens a file by handing its path to Tools.Execute. For a folder in catalog-search or
        /// briefcase mode, it shows the folder here and recomputes command states. Otherwise it
        /// publishes FolderActived and leaves _folder unchanged. Anything that is neither IFile nor
        /// IFolder becomes null through the "as" casts.
        /// </summary>
        public void ItemActive(IBasicFile file)
        {
            if (file is IFile)
            {
                Tools.Execute(file.FullPath);
                return;
            }
            if (View.CatalogSearchMode || View.BriefcaseMode)
            {
                _folder = file as IFolder;
                View.Display(_folder);
                SelectedItemsChange();
                return;
            }
            FireFolderActived(file as IFolder);
        }
        public bool IsSame(IBasicFile a, IBasicFile b)
        {
            return FileSysSvc.IsSame(a, b);
        }
        public string CombineNewPath(string path, string newName)
        {
            return FileSysSvc.CombineNewPath(path, newName);
        }
        /// <summary>
        /// Returns None when the list is read-only; otherwise the move/copy service decides. A null
        /// target means the drop lands on the current folder.
        /// </summary>
        public DragDropEffects GetDrapDropEffect(IList<IBasicFile> srcFiles, IFolder target, bool forceMove, bool forceCopy)
        {
            if (IsReadonly) return DragDropEffects.None;
            return MoveCopyInteractiveSvc.GetDragDropEffect(srcFiles, target == null ? _folder : target, forceMove, forceCopy);
        }
        public void DragDrop(IList<IBasicFile> srcFiles, IFolder target, bool isMove)
        {
            // As in GetDrapDropEffect, a null target is replaced by the current folder.
            MoveCopyInteractiveSvc.MoveCopy(srcFiles, target == null ? _folder : target, isMove);
        }

        /// <summary>
        /// Recomputes the status of every file-list command from the current selection and _folder,
        /// then publishes FileSelected with the same selection. "AddToPasteList" uses the same test
        /// as Paste.
        /// </summary>
        public void SelectedItemsChange()
        {
            WorkItem.Commands["DeleteFilesInFileList"].Status =
                                CanDelete() ? CommandStatus.Enabled : CommandStatus.Disabled;
            WorkItem.Commands["RenameInFileList"].Status =
                                CanRename() ? CommandStatus.Enabled : CommandStatus.Disabled;
            WorkItem.Commands["CreateNewFolder"].Status =
                                CanCreateNewFolder() ? CommandStatus.Enabled : CommandStatus.Disabled;
            WorkItem.Commands["ShowPropertyInFileList"].Status =
                                CanShowProperty() ? CommandStatus.Enabled : CommandStatus.Disabled;
            WorkItem.Commands["FolderUpLevelInFileList"].Status =
                                CanUpLevel() ? CommandStatus.Enabled : CommandStatus.Disabled;
            WorkItem.Commands["CutInFileList"].Status =
                                CanCut() ? CommandStatus.Enabled : CommandStatus.Disabled;
            WorkItem.Commands["CopyInFileList"].Status =
                                CanCopy() ? CommandStatus.Enabled : CommandStatus.Disabled;
            WorkItem.Commands["PasteInFileList"].Status =
                                CanPaste() ? CommandStatus.Enabled : CommandStatus.Disabled;
            WorkItem.Commands["AddToPasteList"].Status =
                                CanPaste() ? CommandStatus.Enabled : CommandStatus.Disabled;
            WorkItem.Commands["PasteToPasteList"].Status =
                                CanPasteToPasteList() ? CommandStatus.Enabled : CommandStatus.Disabled;
            WorkItem.Commands["ShowCatalogInFileList"].Status = 
                                 CanShowCatalog() ? CommandStatus.Enabled : CommandStatus.Disabled;
            WorkItem.Commands["AddBriefcaseInFileList"].Status =
                                 CanAddBriefcase() ? CommandStatus.Enabled : CommandStatus.Disabled;
            WorkItem.Commands["DeleteFromBriefcaseInFileList"].Status =
                                 CanDeleteBriefcase() ? CommandStatus.Enabled : CommandStatus.Disabled;
            WorkItem.Commands["AddToEdiusInFileList"].Status =
                                 CanAddToEdius() ? CommandStatus.Enabled : CommandStatus.Disabled;
            FireFileSelected(View.SelectedFiles);
        }

        /// <summary>
        /// 判断是否可以显示编目信息
        /// </summary>
        /// <returns></returns>
        private bool CanShowCatalog()
        {
            // Enabled only for exactly one selected item whose path the catalog service accepts.
            IList<IBasicFile> items = View.SelectedFiles;
            if (items.Count != 1) return false;
            
            if (CatalogSvc.CanApplyCatalog(items[0].FullPath))
                return true;
            
            return false;
        }
        
        /// <summary>
        /// Every selected item must be online, have a path, and start with the public or exchange
        /// root path without being that root itself. For root R, both R\a and R\a\b pass, but R
        /// does not. One failing item disables the command for the whole selection.
        /// </summary>
        private bool CanAddBriefcase()
        {
            IList<IBasicFile> items = View.SelectedFiles;
            if (items.Count == 0) return false;
            string publicRootPath = FilePmsSvc.GetPublicRootPath();
            string exRootPath = FilePmsSvc.GetExchangeRootPath();
            foreach (IBasicFile file in items)
            {
                if (file.IsOffLined)
                    return false;
                if (string.IsNullOrEmpty(file.FullPath))
                    return false;
                if (!file.FullPath.StartsWith(publicRootPath) && !file.FullPath.StartsWith(exRootPath))
                    return false;
                if (file.FullPath == publicRootPath || file.FullPath == exRootPath)
                    return false;
            }

            return true;
        }

        /// <summary>
        /// Available only when the current folder has no parent (CanUpLevel is false) and something
        /// is selected.
        /// </summary>
        private bool CanDeleteBriefcase()
        {
            if (CanUpLevel()) return false;
            return View.SelectedFiles.Count > 0;
        }

        /// <summary>
        /// Rejects the selection when the list is read-only or any item is offline; the move/copy
        /// service then has the final say.
        /// </summary>
        private bool CanCut()
        {
            if (IsReadonly) return false;

            //没上线的不许复制，因为复制后粘贴，搬移和复制的方式都是和上线结构一致
            foreach (IBasicFile file in View.SelectedFiles)
            {
                if (file.IsOffLined)
                    return false;
            }

            return MoveCopyInteractiveSvc.CanCutOrCopy(View.SelectedFiles);
        }
        /// <summary>
        /// Every selected item must be online, have a path, not be a folder, and exist as a file on
        /// disk according to System.IO.File.Exists.
        /// </summary>
        private bool CanAddToEdius()
        {
            IList<IBasicFile> items = View.SelectedFiles;
            if (items.Count == 0) return false;
            string publicRootPath = FilePmsSvc.GetPublicRootPath();
            string exRootPath = FilePmsSvc.GetExchangeRootPath();
            foreach (IBasicFile file in items)
            {
                if (file.IsOffLined)
                    return false;
                if (string.IsNullOrEmpty(file.FullPath))
                    return false;
                if (file is IFolder)
                    return false;
                if (!System.IO.File.Exists(file.FullPath))
                    return false;
            }

            return true;
        }
        /// <summary>
        /// Same as CanCut except that the read-only flag is not checked, so copying out of a
        /// read-only list stays possible.
        /// </summary>
        private bool CanCopy()
        {
            //没上线的不许复制，因为复制后粘贴，搬移和复制的方式都是和上线结构一致
            foreach (IBasicFile file in View.SelectedFiles)
            {
                if (file.IsOffLined)
                    return false;
            }

            return MoveCopyInteractiveSvc.CanCutOrCopy(View.SelectedFiles);
        }

        /// <summary>
        /// Needs a non-empty clipboard. The service is then asked for the drop effect into the
        /// current folder, forcing a move when the clipboard holds cut items and a copy when it
        /// holds copied ones. A result of None disables paste.
        /// </summary>
        private bool CanPaste()
        {
            if (IsReadonly) return false;

            if (ClipBoard.State == ClipBoardState.Null)
                return false;

            return MoveCopyInteractiveSvc.GetDragDropEffect(ClipBoard.Items, _folder, (ClipBoard.State == ClipBoardState.Moved),
                (ClipBoard.State == ClipBoardState.Copied)) != DragDropEffects.None;
        }
        /// <summary>
        /// Also requires the paste list, built with AddToPasteList, to hold at least one folder.
        /// </summary>
        private bool CanPasteToPasteList()
        {
            return CanPaste() && !MoveCopyInteractiveSvc.IsPasteListEmpty();
        }
        private bool CanUpLevel()
        {
            return _folder != null && _folder.Parent != null;
        }
        /// <summary>
        /// Exactly one item, and only when that item reports HasProperty.
        /// </summary>
        private bool CanShowProperty()
        {
            if (IsReadonly) return false;

            IList<IBasicFile> items = View.SelectedFiles;
            if (items.Count != 1) return false;
            return items[0].HasProperty;
        }
        /// <summary>
        /// Exactly one online item that is a file-system item and not fixed; the loop therefore
        /// checks only that single item.
        /// </summary>
        private bool CanRename()
        {
            if (IsReadonly) return false;

            IList<IBasicFile> items = View.SelectedFiles;
            if (items.Count != 1) return false;

            //没上线的不许改名
            foreach (IBasicFile file in View.SelectedFiles)
            {
                if (file.IsOffLined)
                    return false;
            }

            if (items[0].IsFileSystemItem)
                return !items[0].IsFixed;
            return false;
        }
        private bool CanCreateNewFolder()
        {
            if (IsReadonly) return false;

            return (_folder != null && _folder.IsFileSystemItem);
        }
        /// <summary>
        /// Each item must be neither fixed nor offline. If the catalog service accepts its path, it
        /// must also have no catalog attached and a parent that is not immutable. A single blocking
        /// item disables delete for the whole selection.
        /// </summary>
        private bool CanDelete()
        {
            if (IsReadonly) return false;

            IList<IBasicFile> items = View.SelectedFiles;
            if (items.Count == 0) return false;
            foreach (IBasicFile file in items)
            {
                if (file.IsFixed || file.IsOffLined)
                    return false;
                //如果文件挂载编目就不允许删除
                if (CatalogSvc.CanApplyCatalog(file.FullPath))
                {
                    if (CatalogSvc.IsHaveCatalog(file.FullPath))
                        return false;
                    if (FileMngSvc.ParentIsImmutable(file.FullPath))
                        return false;
                }
                
            }
            return true;
        }

        /// <summary>
        /// Returns false after showing the error when the rename throws, so the caller can tell
        /// whether the new name took effect.
        /// </summary>
        public bool TryRename(IBasicFile file, string newName)
        {
            try
            {
                // The path is captured before Rename, so the broadcast rename event carries the
                // path the item had before; OnFileRenamed uses it to locate the row.
                string oldFullPath = file.FullPath;

                FileSysSvc.Rename(file, newName);
                FileChangeDispatchSvc.FireFileRenamedEvent(this, FileRenamed, oldFullPath, newName);

                return true;
            }
            catch (Exception e)
            {
                // Error messages pass through ToDisplayPath so that any paths in them appear in
                // display form.
                XtraMessageBox.Show(FileRowBindWrapper.PathTranslator.ToDisplayPath(e.Message));
            }
            return false;
        }
        /// <summary>
        /// Tries the resource base name first, then appends 1, 2 and so on until no directory of
        /// that name exists in the parent. If the base name and base1 are taken, the loop checks
        /// base, then base1, then base2 and returns base2.
        /// </summary>
        private string GenerateNewFolderName(IFolder parent)
        {
            int lastNum = 1;
            string newName = Properties.Resources.NewFolder;
            while (System.IO.Directory.Exists(System.IO.Path.Combine(parent.FullPath, newName)))
            {
                newName = Properties.Resources.NewFolder + lastNum.ToString();
                lastNum++;
            }

            return newName;
        }
        #endregion

        #region menu command
        [CommandHandler("AddBriefcaseInFileList")]
        public void AddBriefcaseInFileListCmd(object sender, EventArgs args)
        {
            // Every selected path is added with 0 as the first argument, the same value
            // DeleteFromBriefcaseInFileListCmd passes to GetBriefcaseFiles. RefreshBriefcase is
            // then raised globally.
            foreach (IBasicFile file in View.SelectedFiles)
            {
                BriefcaseSvc.AddBriefcaseFile(0, file.FullPath);
            }
            if (RefreshBriefcase != null)
                RefreshBriefcase(this, new EventArgs());
        }

        [CommandHandler("DeleteFromBriefcaseInFileList")]
        public void DeleteFromBriefcaseInFileListCmd(object sender, EventArgs args)
        {
            // Each selected path is matched to the first briefcase entry whose FilePath equals it
            // exactly, and selected paths with no entry are skipped. Matches are collected first
            // and deleted by Id afterwards.
            IEnumerable<TeldaFen.Interface.IBriefcase> briefcases = BriefcaseSvc.GetBriefcaseFiles(0);
            List<TeldaFen.Interface.IBriefcase> bs = new List<TeldaFen.Interface.IBriefcase>();
            foreach (IBasicFile file in View.SelectedFiles)
            {
                foreach (TeldaFen.Interface.IBriefcase briefcase in briefcases)
                {
                    if (briefcase.FilePath.Equals(file.FullPath))
                    {
                        bs.Add(briefcase);
                        break;
                    }
                }
            }
            foreach (TeldaFen.Interface.IBriefcase briefcase in bs)
            {
                BriefcaseSvc.DeleteBriefcaseFile(briefcase.Id);
            }

            if (RefreshBriefcase != null)
                RefreshBriefcase(this, new EventArgs());
        }
        [CommandHandler("AddToEdiusInFileList")]
        public void AddToEdiusInFileListCmd(object sender, EventArgs args)
        {
            // Each selected item's full path is handed to NLESender in turn.
            foreach (IBasicFile file in View.SelectedFiles)
            {
                NLESender.SendToEdiusBin(file.FullPath);
            }
        }

        [CommandHandler("ShowCatalogInFileList")]
        public void ShowCatalogInFileListCmd(object sender, EventArgs args)
        {
            // The command is enabled only when CanShowCatalog saw exactly one selected item, so
            // index 0 exists.
            IBasicFile file = View.SelectedFiles[0];

            #region 启动编目工作项
            // A child work item receives the item through its state, and Terminate is called as
            // soon as its controller's Run returns.
            ControlledWorkItem<CatalogModuleController> zone = WorkItem.WorkItems.AddNew<ControlledWorkItem<CatalogModuleController>>();
            //传递参数
            zone.State["PropertyItem"] = file;
            // The catalog opens read-only when the item is offline or the catalog service denies
            // modification.
            zone.State["CatalogReadOnly"] = file.IsOffLined || !CatalogSvc.CanModifyCatalog();

            //启动子模块进程
            zone.Controller.Run();
            zone.Terminate();
            #endregion

            // The row is redrawn after the child work item closes. FolderCatalogChanged is raised
            // only for folders, and only when someone subscribes.
            View.Refresh(file);

            if (file is IFolder && FolderCatalogChanged != null)
            {
                try
                {
                    FolderCatalogChanged(this, new EventArgs<IFolder>(file as IFolder));
                }
                catch(Exception e)
                {
                    e.GetHashCode();
                    throw;
                }
            }
        }

        [CommandHandler("RenameInFileList")]
        public void RenameInFileListCmd(object sender, EventArgs args)
        {
            // CanRename guarantees a single selection, so editing starts on that item's label.
            View.BeginLabelEdit(View.SelectedFiles[0]);
        }

        [CommandHandler("CreateNewFolder")]
        public void CreateNewFolderCmd(object sender, EventArgs args)
        {
            // The name comes from GenerateNewFolderName. After the folder is created and the
            // addition broadcast, label editing starts on it so the user can rename it at once.
            string newName = GenerateNewFolderName(_folder);
            try
            {
                IFolder folder = FileSysSvc.CreateFolder(_folder, newName);
                FileChangeDispatchSvc.FireFolderAddedEvent(this, FolderAdded, _folder, newName);

                View.BeginLabelEdit(folder);
            }
            catch (InvalidOperationException exp)
            {
                XtraMessageBox.Show(FileRowBindWrapper.PathTranslator.ToDisplayPath(exp.Message));
            }
            catch (UnauthorizedAccessException exp)
            {
                XtraMessageBox.Show(FileRowBindWrapper.PathTranslator.ToDisplayPath(exp.Message));
            }
        }

        [CommandHandler("DeleteFilesInFileList")]
        public void DeleteFilesInFileListCmd(object sender, EventArgs args)
        {
            // Takes a snapshot of the selection so the loop runs over a fixed list while removal
            // events update the view.
            List<IBasicFile> items = new List<IBasicFile>(View.SelectedFiles);
            string confirm = string.Format(Properties.Resources.QuestionAreYouSureDeleteTheseFiles, items.Count);
            // Several items use the count-based question; a single item uses the question that
            // shows its display name. No is the default button.
            if (items.Count == 1)
                confirm = string.Format(Properties.Resources.QuestionAreYouSureDelete, items[0].DisplayName);
            if (XtraMessageBox.Show(confirm, Properties.Resources.ConfirmFileDelete,
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                return;
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // Each item's removal is broadcast right after its delete. The first failure ends
                // the loop and shows the error; items deleted before it stay deleted, and the
                // cursor is restored either way.
                foreach (IBasicFile item in items)
                {
                    FileSysSvc.Delete(item);
                    FileChangeDispatchSvc.FireFileRemovedEvent(this, FileRemoved, item.FullPath);
                }
            }
            catch (Exception exp)
            {
                XtraMessageBox.Show(FileRowBindWrapper.PathTranslator.ToDisplayPath(exp.Message));
            }
            Cursor.Current = Cursors.Default;
        }

        [CommandHandler("ShowPropertyInFileList")]
        public void ShowPropertyInFileListCmd(object sender, EventArgs args)
        {
            // CanShowProperty guarantees exactly one selected item. The property module runs in a
            // child work item that is terminated as soon as Run returns, after which the row is
            // refreshed.
            IBasicFile file = View.SelectedFiles[0];

            #region 启动子模块进程
            ControlledWorkItem<FilePropModuleController> zone = WorkItem.WorkItems.AddNew<ControlledWorkItem<FilePropModuleController>>();
            //传递参数
            zone.State["PropertyItem"] = file;

            //启动子模块进程
            zone.Controller.Run();
            zone.Terminate();
            #endregion

            View.Refresh(file);
        }

        [CommandHandler("FolderUpLevelInFileList")]
        public void FolderUpLevelInFileListCmd(object sender, EventArgs args)
        {
            // Requires CanUpLevel, so _folder and its parent are non-null. In catalog-search or
            // briefcase mode the parent is shown here; otherwise FolderActived is published with
            // the parent.
            if (View.CatalogSearchMode || View.BriefcaseMode)
            {
                _folder = _folder.Parent;
                View.Display(_folder);
                SelectedItemsChange();
                return;
            }
            FireFolderActived(_folder.Parent);
        }

        [CommandHandler("FolderRefresh")]
        public void FolderRefresh(object sender, EventArgs args)
        {
            // Redisplays the current folder, recomputes command states, then raises
            // FolderRefreshed for subscribers in this work item.
            Cursor.Current = Cursors.WaitCursor;
            View.Display(_folder);
            SelectedItemsChange();
            if (FolderRefreshed != null)
            {
                try
                {
                    FolderRefreshed(this, new EventArgs<IFolder>(_folder));
                }
                catch(Exception e)
                {
                    e.GetHashCode();
                    throw;
                }
            }
            Cursor.Current = Cursors.Default;
        }

        [CommandHandler("CutInFileList")]
        public void CutInFileListCmd(object sender, EventArgs args)
        {
            // Starting a new cut or copy empties the paste list, so PasteToPasteList stays
            // disabled until folders are added again.
            MoveCopyInteractiveSvc.ClearPasteList();
            ClipBoard.Cut(View.SelectedFiles);
        }
        [CommandHandler("CopyInFileList")]
        public void CopyInFileListCmd(object sender, EventArgs args)
        {
            MoveCopyInteractiveSvc.ClearPasteList();
            ClipBoard.Copy(View.SelectedFiles);
        }
        [CommandHandler("PasteInFileList")]
        public void PasteInFileListCmd(object sender, EventArgs args)
        {
            Cursor.Current = Cursors.WaitCursor;
            // The clipboard items are copied into a new list before the move or copy. The
            // clipboard is cleared only when a cut was pasted and MoveCopy reported success;
            // copied items stay on the clipboard for further pastes.
            List<IBasicFile> items = new List<IBasicFile>(ClipBoard.Items);
            if (MoveCopyInteractiveSvc.MoveCopy(items, _folder,
                (ClipBoard.State == ClipBoardState.Moved)) &&
                ClipBoard.State == ClipBoardState.Moved)
            {
                ClipBoard.Clear();
            }
            Cursor.Current = Cursors.Default;
        }
        
        [CommandHandler("AddToPasteList")]
        public void AddToPasteListCmd(object sender, EventArgs args)
        {
            // Adds the current folder to the service's paste list and confirms with a message that
            // includes the folder path.
            MoveCopyInteractiveSvc.AddToPasteList(_folder);
            string message = string.Format(Properties.Resources.DirAddToPasteList, _folder.FullPath);
            XtraMessageBox.Show(message);
        }
        
        [CommandHandler("PasteToPasteList")]
        public void PasteToPasteListCmd(object sender, EventArgs args)
        {
            // Builds the confirmation text by joining the target paths with "; ". Because index++
            // compares the old value with Count - 1, folders A, B and C give "A; B; C" with no
            // trailing separator.
            List<IFolder> pasteList = MoveCopyInteractiveSvc.GetPasteList();
            string msg = "";
            int index = 0;
            foreach (IFolder file in pasteList)
            {
                msg += file.FullPath;
                if (index++ != pasteList.Count - 1)
                {
                    msg += "; ";
                }
            }
            string confirm = string.Format(Properties.Resources.QuestionAreYouSurePasteList, msg);
            if (XtraMessageBox.Show(confirm, Properties.Resources.ConfirmPasteList,
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                return;
            Cursor.Current = Cursors.WaitCursor;
            List<IBasicFile> items = new List<IBasicFile>(ClipBoard.Items);
            // The clipboard items are handed to CopyToPasteList, and the list is then cleared.
            // Because the list is now empty, PasteToPasteList is disabled right away.
            MoveCopyInteractiveSvc.CopyToPasteList(items);
            MoveCopyInteractiveSvc.ClearPasteList();

            WorkItem.Commands["PasteToPasteList"].Status = CommandStatus.Disabled;
            Cursor.Current = Cursors.Default;
        }

        #endregion

        #region event subscription
        [EventSubscription("DisplayFolderContent", ThreadOption.UserInterface)]
        public void OnDisplayFolderContent(object sender, EventArgs<IFolder> eventArgs)
        {
            // This is the usual way a folder reaches this presenter. It is handled on the UI
            // thread, and it replaces the folder, redraws the list and recomputes command states.
            _folder = eventArgs.Data;
            View.Display(_folder);
            SelectedItemsChange();
        }
        //文件删除
        [EventSubscription("FolderRemoved", ThreadOption.UserInterface)]
        public void OnFileRemoved(object sender, EventArgs<string> eventArgs)
        {
            // The event data is the removed item's full path, as passed to FireFileRemovedEvent.
            View.Remove(eventArgs.Data);
        }
        //文件重命名
        [EventSubscription("FileRenamed", ThreadOption.UserInterface)]
        public void OnFileRenamed(object sender, EventArgs<FileRenameInfo> eventArgs)
        {
            View.Rename(eventArgs.Data.Path, eventArgs.Data.NewName);
        }
        //文件夹增加
        [EventSubscription("FolderAdded", ThreadOption.UserInterface)]
        public void OnFolderAdded(object sender, EventArgs<FileAddedEventArgs> eventArgs)
        {
            // A new folder is added to the list only when the folder it was created in is the one
            // shown here; the row is built from the parent and the added path.
            if (_folder != null && FileSysSvc.IsSame(_folder, eventArgs.Data.Folder))
            {
                View.Add(FileSysSvc.GenerateFolder(_folder, eventArgs.Data.AddedPath));
            }
        }
        //文件增加
        [EventSubscription("FileAdded", ThreadOption.UserInterface)]
        public void OnFileAdded(object sender, EventArgs<FileAddedEventArgs> eventArgs)
        {
            // Works like OnFolderAdded, but the row is built as a file rather than a folder.
            if (_folder != null && FileSysSvc.IsSame(_folder, eventArgs.Data.Folder))
            {
                View.Add(FileSysSvc.GenerateFile(_folder, eventArgs.Data.AddedPath));
            }
        }
        #endregion

        #region event firedfunction
        /// <summary>
        /// Raised only when there are subscribers; the exception is rethrown unchanged to the
        /// caller.
        /// </summary>
        protected virtual void FireFolderActived(IFolder folder)
        {
            if (FolderActived != null)
            {
                try
                {
                    FolderActived(this, new EventArgs<IFolder>(folder));
                }
                catch(Exception e)
                {
                    e.GetHashCode();
                    throw;
                }
            }
        }
        /// <summary>
        /// Called at the end of every SelectedItemsChange with the view's current selection.
        /// </summary>
        protected virtual void FireFileSelected(List<IBasicFile> data)
        {
            if (FileSelected != null)
            {
                FileSelected(this, new EventArgs<List<IBasicFile>>(data));
            }
        }
        
        #endregion

        /// <summary>
        /// Only the three paste-related commands depend on the clipboard, so only their statuses
        /// are recomputed here.
        /// </summary>
        [EventSubscription("ClipBoardItemsChanged", ThreadOption.UserInterface)]
        public void OnClipBoardItemsChanged(object sender, EventArgs eventArgs)
        {
            WorkItem.Commands["PasteInFileList"].Status = CanPaste() ?
                CommandStatus.Enabled : CommandStatus.Disabled;
            WorkItem.Commands["AddToPasteList"].Status = CanPaste() ?
                CommandStatus.Enabled : CommandStatus.Disabled;

            WorkItem.Commands["PasteToPasteList"].Status = CanPasteToPasteList() ?
                CommandStatus.Enabled : CommandStatus.Disabled;
        }
    }
}
