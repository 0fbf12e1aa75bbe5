/*
 * Presents a folder tree for the file system and keeps the tree, the command states and the other
 * parts of the application in step. When the view is ready it builds the root computer node and
 * applies per-user display settings. Each selection change stores the selected folder in
 * _menuFolder, raises DisplayFolderContent and re-evaluates every command's enabled state. The
 * command handlers then act on that stored folder through the file system, clipboard, drive
 * mapping, catalog and copy/move services. Event-broker topics carry removals, renames, drive
 * mapping and search paths out, and subscriptions bring outside changes back into the view.
 */
using System.Collections.Generic;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Nodes;
using Microsoft.Practices.CompositeUI.Commands;
using Microsoft.Practices.CompositeUI.EventBroker;
using TeldaFen.Client.CatalogPart;
using TeldaFen.Client.FilePropertyPart;
using TeldaFen.Client.Infrastructure.Interface;
using TeldaFen.Client.FolderTreePart.Properties;
using TeldaFen.Interface.Services;
using Microsoft.Practices.CompositeUI;
using System;
using System.Windows.Forms;

namespace TeldaFen.Client.FolderTreePart
{
    /// <summary>
    /// Each service property except ImageProvider asks the work item's service collection again on
    /// every access, so a replaced service is seen at once.
    /// </summary>
    public class FolderTreeViewPresenter : Presenter<IFolderTreeView>
    {
        /// <summary>
        /// Published under the topic "FolderRemoved", which OnFileRemoved below also subscribes to,
        /// so this tree drops the node itself when it raises this event.
        /// </summary>
        [EventPublication("FolderRemoved", PublicationScope.Global)]
        public event EventHandler<EventArgs<string>> FileRemoved;
        [EventPublication("FileRenamed", PublicationScope.Global)]
        public event EventHandler<EventArgs<FileRenameInfo>> FileRenamed;
        /// <summary>
        /// SearchPathSet, SearchPathAdd and DisplayFolderContent use work-item scope and reach only
        /// subscribers in this work item; the other three use global scope.
        /// </summary>
        [EventPublication("SearchPathSet", PublicationScope.WorkItem)]
        public event EventHandler<EventArgs<string>> SearchPathSet;
        [EventPublication("SearchPathAdd", PublicationScope.WorkItem)]
        public event EventHandler<EventArgs<string>> SearchPathAdd;
        [EventPublication("WorkDriveMapChanged", PublicationScope.Global)]
        public event EventHandler<EventArgs> WorkDriveMapChanged;
        [EventPublication("DisplayFolderContent", PublicationScope.WorkItem)]
        public event EventHandler<EventArgs<IFolder>> DisplayFolderContent;

        /// <summary>
        /// Display settings are kept in the root work item's State, so they outlive this presenter
        /// and are shared by any presenter with the same work item ID and user. For example, work
        /// item ID "abc" and user Id 7 give the key "[abc]-[7]-DisplaySetting". A default
        /// DisplaySetting is created and stored the first time the key is missing.
        /// </summary>
        private IDisplaySetting CurrentDisplaySetting
        {
            get
            {

                var key = string.Format("[{0}]-[{1}]-DisplaySetting", 
                    this.WorkItem.ID, this.WorkItem.Services.Get<ILogOnService>().Me.Id);
                if (this.WorkItem.RootWorkItem.State[key] == null)
                {
                    this.WorkItem.RootWorkItem.State[key] = new DisplaySetting();
                }
                return this.WorkItem.RootWorkItem.State[key] as IDisplaySetting;
            }
        }

        private IClipBoard ClipBoard
        {
            get
            {
                return this.WorkItem.Services.Get<IClipBoard>();
            }
        }

        public IFileSystemService FileSysSvc
        {
            get
            {
                return this.WorkItem.Services.Get<IFileSystemService>();
            }
        }
        public IFileCopyMoveRunnerInteractiveService MoveCopyInteractiveSvc
        {
            get
            {
                return this.WorkItem.Services.Get<IFileCopyMoveRunnerInteractiveService>();
            }
        }

        /// <summary>
        /// Cached after the first lookup, unlike the other services, so later changes to the
        /// registered provider are not picked up.
        /// </summary>
        private IImageListProvider _imageProvider;
        public IImageListProvider ImageProvider
        {
            get
            {
                if (_imageProvider == null)
                {
                    _imageProvider = this.WorkItem.Services.Get<IImageListProvider>();
                }
                return this._imageProvider;
            }
        }

        public IDriveMappingService DriveMapSvc
        {
            get
            {
                return this.WorkItem.Services.Get<IDriveMappingService>();
            }
        }
        public IFileChangeEventDispatchService FileChangeDispatchSvc
        {
            get
            {
                return this.WorkItem.Services.Get<IFileChangeEventDispatchService>();
            }
        }
        public TeldaFen.Interface.Services.ICatalogService CatalogSvc
        {
            get
            {
                return this.WorkItem.Services.Get<TeldaFen.Interface.Services.ICatalogService>();
            }
        }    
        public TeldaFen.Interface.Services.IFileManageService FileMngSvc {
            get {
                return this.WorkItem.Services.Get<TeldaFen.Interface.Services.IFileManageService>();
            }
        }

        /// <summary>
        /// True when the user's disk quota is 0 or greater than 10 * 1048576 = 10,485,760. For
        /// example, a quota of 5,000,000 gives false, while 0 or 20,000,000 gives true.
        /// </summary>
        public bool EnablePrivateSection {
            get {
                var quota = this.WorkItem.Services.Get<TeldaFen.Interface.Services.ILogOnService>().Me.DiskQuota;
                return (quota == 0 || quota > (10 * 1048576));
            }
        }

        private IFolder _menuFolder;
        /// <summary>
        /// The private section is offered only in local mode and only when EnablePrivateSection
        /// allows it; the second flag passed to CreateMyComputer is the opposite of local mode. The
        /// two paste-list commands start disabled and stay so until UpdateCommandsStatus first
        /// runs.
        /// </summary>
        public override void OnViewReady()
        {            
            base.OnViewReady();
            View.Init(FileSysSvc.CreateMyComputer(View.LocalMode ? EnablePrivateSection : false, !View.LocalMode));
            View.RefreshComputer(CurrentDisplaySetting);
            this.WorkItem.Commands["AddToPasteListInFolderTree"].Status =  CommandStatus.Disabled;
            this.WorkItem.Commands["PasteToPasteListInFolderTree"].Status = CommandStatus.Disabled;
        }
        public void OnCloseView()
        {
            base.CloseView();
        }
        /// <summary>
        /// Called by the view when the selection moves; content is shown first, then command states
        /// are recomputed for the new folder.
        /// </summary>
        public void SelectedFolderChange()
        {
            this.FireDisplayFolderContent(base.View.SelectedFolder);
            this.UpdateCommandsStatus();
        }

        /// <summary>
        /// The event is raised only when a subscriber exists; any exception from a subscriber
        /// reaches the caller.
        /// </summary>
        protected virtual void FireDisplayFolderContent(IFolder folder)
        {
            if (DisplayFolderContent != null)
            {
                try
                {
                    DisplayFolderContent(this, new EventArgs<IFolder>(folder));
                }
                catch (Exception ex)
                {
                    ex.GetHashCode();
                    throw;
                }
            }
        }
        /// <summary>
        /// Both drag-drop methods pass straight through to the copy/move service, so rules about
        /// allowed effects live there.
        /// </summary>
        public DragDropEffects GetDrapDropEffect(IList<IBasicFile> srcFiles, IFolder target, bool forceMove, bool forceCopy)
        {
            return this.MoveCopyInteractiveSvc.GetDragDropEffect(srcFiles, target, forceMove, forceCopy);
        }

        public void DragDrop(IList<IBasicFile> srcFiles, IFolder target, bool isMove)
        {
            this.MoveCopyInteractiveSvc.MoveCopy(srcFiles, target, isMove);
        }
        
        /// <summary>
        /// _menuFolder must be set before the Can* checks, because every check reads it, and every
        /// command handler later acts on it. Command handlers therefore use the folder that was
        /// selected at the last status update.
        /// </summary>
        public void UpdateCommandsStatus() {
            _menuFolder = this.View.SelectedFolder;
            this.WorkItem.Commands["MapWorkSectionDrive"].Status = CanMapOrUnmapWorkSection() ? CommandStatus.Enabled : CommandStatus.Disabled;
            this.WorkItem.Commands["SetSearchPath"].Status = CanSetSearchPath() ? CommandStatus.Enabled : CommandStatus.Disabled;
            this.WorkItem.Commands["DeleteFolderInFolderTree"].Status = CanDelete() ? CommandStatus.Enabled : CommandStatus.Disabled;
            this.WorkItem.Commands["RenameInFolderTree"].Status = CanRename() ? CommandStatus.Enabled : CommandStatus.Disabled;
            this.WorkItem.Commands["ShowPropertyInFolderTree"].Status = CanShowProperty() ? CommandStatus.Enabled : CommandStatus.Disabled;
            this.WorkItem.Commands["CutInFolderTree"].Status = CanCut() ? CommandStatus.Enabled : CommandStatus.Disabled;
            this.WorkItem.Commands["CopyInFolderTree"].Status = CanCopy() ? CommandStatus.Enabled : CommandStatus.Disabled;
            this.WorkItem.Commands["PasteInFolderTree"].Status = CanPaste() ? CommandStatus.Enabled : CommandStatus.Disabled;
            // The display-setting command depends only on local mode, not on the selected folder.
            this.WorkItem.Commands["ChangeFolderTreeDisplaySetting"].Status = View.LocalMode ? CommandStatus.Enabled : CommandStatus.Disabled;
            this.WorkItem.Commands["AddToSearchPath"].Status = CanSetSearchPath() ? CommandStatus.Enabled : CommandStatus.Disabled;
            this.WorkItem.Commands["AddToPasteListInFolderTree"].Status = CanPaste() ? CommandStatus.Enabled : CommandStatus.Disabled;
            this.WorkItem.Commands["PasteToPasteListInFolderTree"].Status = CanPasteToPasteList() ? CommandStatus.Enabled : CommandStatus.Disabled;
            this.WorkItem.Commands["ShowCatalogInFolderTree"].Status = CanShowCatalog() ? CommandStatus.Enabled : CommandStatus.Disabled;
        }
        /// <summary>
        /// Cut and copy need a selected folder that is a file-system item and is not fixed; CanCopy
        /// uses the same rule.
        /// </summary>
        private bool CanCut()
        {
            IFolder folder = this._menuFolder;
            return folder != null && folder.IsFileSystemItem && !folder.IsFixed;
        }
        private bool CanCopy()
        {
            return this.CanCut();
        }
        /// <summary>
        /// Pasting needs a selected folder and a non-empty clipboard. The clipboard state becomes
        /// the force-move or force-copy flag, and any effect other than None enables the command.
        /// </summary>
        private bool CanPaste()
        {
            if (this._menuFolder == null)
                return false;
            if (this.ClipBoard.State == ClipBoardState.Null)
                return false;
            return !(this.MoveCopyInteractiveSvc.GetDragDropEffect(ClipBoard.Items,_menuFolder , ClipBoard.State == ClipBoardState.Moved, ClipBoard.State == ClipBoardState.Copied) == DragDropEffects.None);            
        }
        private bool CanPasteToPasteList()
        {
            return this.CanPaste() && !this.MoveCopyInteractiveSvc.IsPasteListEmpty();         
        }
        private bool CanShowProperty()
        {
            return this._menuFolder != null && this._menuFolder.HasProperty;
        }
        /// <summary>
        /// True only for a folder with a non-empty path where the catalog service allows a catalog.
        /// </summary>
        private bool CanShowCatalog()
        {
            if (this._menuFolder != null && !string.IsNullOrEmpty(_menuFolder.FullPath) && CatalogSvc.CanApplyCatalog(_menuFolder.FullPath))
            {
                return true;
            }
            return false;
        }
        private bool CanRename()
        {
            return this._menuFolder != null && !this._menuFolder.IsFixed;
        }
        /// <summary>
        /// Folders where a catalog can apply get two extra checks: one that already has a catalog,
        /// or whose parent is immutable, cannot be deleted. Every other selected folder is
        /// deletable when it is not fixed; with no selection the result is false.
        /// </summary>
        private bool CanDelete()
        {
            if (this._menuFolder != null)
            {
                if (!string.IsNullOrEmpty(this._menuFolder.FullPath) && CatalogSvc.CanApplyCatalog(this._menuFolder.FullPath))
                {
                    if (CatalogSvc.IsHaveCatalog(this._menuFolder.FullPath))
                    {
                        return false;
                    }
                    if (FileMngSvc.ParentIsImmutable(this._menuFolder.FullPath))
                    {
                        return false;
                    }
                }
                return !this._menuFolder.IsFixed;
        }
            return false;
        }
        /// <summary>
        /// Setting a search path needs local mode, a selection, a search section in the view, and a
        /// search mode other than None for the folder's path.
        /// </summary>
        private bool CanSetSearchPath()
        {
            if (!View.LocalMode)
                return false;
            if (_menuFolder == null)
                return false;
            if (View.SearchSection == null)
                return false;
            return this.WorkItem.Services.Get<IFileSearchService>().GetSearchMode(_menuFolder.FullPath) != FileSearchMode.None;
        }
        /// <summary>
        /// While the work section drive is mapped the command stays enabled whatever is selected,
        /// so it can always be used to unmap. Otherwise it depends on whether the selected folder
        /// can be mapped.
        /// </summary>
        private bool CanMapOrUnmapWorkSection()
        {
            if (DriveMapSvc.IsMapped(DriveMapSvc.WorkSectionDrive))
            {
                return true;
            }
            if (this._menuFolder == null)
            {
                return false;
            }
            return DriveMapSvc.CanMapWorkDrive(_menuFolder);
        }
        /// <summary>
        /// Returns true when the rename succeeds. The old path is read before Rename runs, and the
        /// rename event then carries that path together with the new name only. On any exception
        /// the message is shown and false is returned; no event is raised.
        /// </summary>
        public bool TryRename(IFolder file,string newName)
        {
            try
            {
                string oldPath=file.FullPath;
                FileSysSvc.Rename(file, newName);
                FileChangeDispatchSvc.FireFileRenamedEvent(this, FileRenamed, oldPath, newName);
                return true;                
        }
            catch(Exception ex)
        {
                XtraMessageBox.Show(ex.Message);
        }
            return false;
        }

	    /// <summary>
	    /// Sets a section node's label to its display name plus the mapped drive, if any. For
	    /// example, a public section named Public with drive value P mapped becomes "Public (P:)".
	    /// Only the public, private and exchange section types are relabelled; other node types
	    /// keep their current name. The node's Tag must be a NodeTag.
	    /// </summary>
	    public void CheckSectionNodeName(TreeListNode node) {
		    string text = ((NodeTag)node.Tag).Folder.DisplayName;
			switch ((node.Tag as NodeTag).Folder.Type) {
			case FolderType.PublicSection:
				if (DriveMapSvc.IsMapped(DriveMapSvc.PublicSectionDrive)) {
					text = text + string.Format(" ({0}:)", DriveMapSvc.PublicSectionDrive);
				}
				(node.Tag as NodeTag).SetCustomName(text);
				break;
			case FolderType.PrivateSection:
				if (DriveMapSvc.IsMapped(DriveMapSvc.PrivateSectionDrive)) {
					text = text + string.Format(" ({0}:)", DriveMapSvc.PrivateSectionDrive);
				}
				(node.Tag as NodeTag).SetCustomName(text);
				break;
			 case FolderType.ExchangeSection:
				if (DriveMapSvc.IsMapped(DriveMapSvc.ExchangeSectionDrive)) {
					text = text + string.Format(" ({0}:)", DriveMapSvc.ExchangeSectionDrive);
				}
				(node.Tag as NodeTag).SetCustomName(text);
				break;

			}
	    }
        #region Command Handlers

        #region MapWorkSectionDriveCmd
        /// <summary>
        /// Toggles the mapping: an existing work section drive is unmapped, otherwise the selected
        /// folder's path is mapped. The global event that follows also reaches
        /// OnWorkDriveMapChanged in this class, which adds or removes the work section node.
        /// </summary>
        [CommandHandler("MapWorkSectionDrive")]
        public void MapWorkSectionDriveCmd(object sender, EventArgs args)
        {
            if (DriveMapSvc.IsMapped(DriveMapSvc.WorkSectionDrive))
            {
                DriveMapSvc.Unmap(DriveMapSvc.WorkSectionDrive);
            }
            else
            {
                DriveMapSvc.MapWorkSection(_menuFolder.FullPath);
            }
            this.FireWorkDriveMapChanged();            
        }
        #endregion

        #region ChangeFolderTreeDisplaySettingCmd
        /// <summary>
        /// The form receives the shared settings object; the tree is redrawn only when the dialog
        /// closes with OK.
        /// </summary>
        [CommandHandler("ChangeFolderTreeDisplaySetting")]
        public void ChangeFolderTreeDisplaySettingCmd(object sender, EventArgs args)
        {
            FolderTreeDisplaySettingForm f = new FolderTreeDisplaySettingForm(this.CurrentDisplaySetting, this.WorkItem.Services.Get<IUILayout>());
            if (f.ShowDialog() == DialogResult.OK)
            {
                View.RefreshComputer(CurrentDisplaySetting);
            }
        }
        #endregion

        #region SetSearchPathCmd
        /// <summary>
        /// The path is read before the selection moves, because _menuFolder is reassigned whenever
        /// UpdateCommandsStatus runs. Saving an empty list clears earlier search results before the
        /// search section is selected and the path is published.
        /// </summary>
        [CommandHandler("SetSearchPath")]
        public void SetSearchPathCmd(object sender, EventArgs args)
        {
            IFolder searchSection = View.SearchSection;
            if (searchSection != null)
            {
                var tmp = this._menuFolder.FullPath;
                FileSysSvc.SaveSearchResult(View.Computer, new List<IFile>());
                View.SelectedFolder = searchSection;
                FireSearchPathSet(tmp);
            }
        }
        #endregion

        #region AddToSearchPathCmd
        /// <summary>
        /// Works like SetSearchPathCmd but publishes SearchPathAdd, so subscribers add the path
        /// instead of replacing it.
        /// </summary>
        [CommandHandler("AddToSearchPath")]
        public void AddToSearchPathCmd(object sender, EventArgs args)
        {
            IFolder searchSection = View.SearchSection;
            if (searchSection != null)
            {
                var tmp = this._menuFolder.FullPath;
                FileSysSvc.SaveSearchResult(View.Computer, new List<IFile>());
                View.SelectedFolder = searchSection;
                FireSearchPathAdd(tmp);
            }
        }
        #endregion

        #region DeleteFolderInFolderTreeCmd
        /// <summary>
        /// The confirmation defaults to the second button (No), so pressing Enter does not delete.
        /// The removal event is raised only after Delete returns; a failure shows the message and
        /// raises nothing.
        /// </summary>
        [CommandHandler("DeleteFolderInFolderTree")]
        public void DeleteFolderInFolderTreeCmd(object sender, EventArgs args)
        {
            string message = string.Format(Resources.QuestionRUSureDeleteFolder, this._menuFolder.DisplayName);
            if (XtraMessageBox.Show(message, Resources.ConfirmDeleteFolder, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
            {
                return;
            }
            try
            {
                FileSysSvc.Delete(this._menuFolder);
                FileChangeDispatchSvc.FireFileRemovedEvent(this, FileRemoved, this._menuFolder.FullPath);
            }
            catch(Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }        
        }
        #endregion

        #region RenameInFolderTreeCmd
        [CommandHandler("RenameInFolderTree")]
        public void RenameInFolderTreeCmd(object sender, EventArgs args)
        {
            View.BeginLabelEdit(_menuFolder);
        }
        #endregion

        #region ShowPropertyInFolderTreeCmd
        /// <summary>
        /// A child work item is created for the dialog, given the folder under "PropertyItem", run,
        /// and terminated as soon as Run returns.
        /// </summary>
        [CommandHandler("ShowPropertyInFolderTree")]
        public void ShowPropertyInFolderTreeCmd(object sender, EventArgs args)
        {
            ControlledWorkItem<FilePropModuleController> module = this.WorkItem.WorkItems.AddNew<ControlledWorkItem<FilePropModuleController>>();
            module.State["PropertyItem"] = this._menuFolder;
            module.Controller.Run();
            module.Terminate();
        }
        #endregion

        #region ShowCatalogInFolderTreeCmd
        /// <summary>
        /// The catalog opens read-only when the folder is offline or the service forbids changes.
        /// Afterwards the node's catalog state is updated and SelectedFolderChange runs again,
        /// because CanDelete and CanShowCatalog depend on catalog state.
        /// </summary>
        [CommandHandler("ShowCatalogInFolderTree")]
        public void ShowCatalogInFolderTreeCmd(object sender, EventArgs args)
        {
            ControlledWorkItem<CatalogModuleController> module = this.WorkItem.WorkItems.AddNew<ControlledWorkItem<CatalogModuleController>>();
            module.State["PropertyItem"] = this._menuFolder;
            module.State["CatalogReadOnly"] = (bool?)(this._menuFolder.IsOffLined || !CatalogSvc.CanModifyCatalog());
            module.Controller.Run();
            module.Terminate();
            View.UpdateCatalogState(_menuFolder);
            this.SelectedFolderChange();
        }
        #endregion

        #region CutInFolderTreeCmd
        /// <summary>
        /// The clipboard always receives a single-item list holding the selected folder; copy below
        /// does the same.
        /// </summary>
        [CommandHandler("CutInFolderTree")]
        public void CutInFolderTreeCmd(object sender, EventArgs args)
        {
            List<IBasicFile> list = new List<IBasicFile>();
            list.Add(this._menuFolder);
            this.ClipBoard.Cut(list);
        }
        #endregion

        #region CopyInFolderTreeCmd
        [CommandHandler("CopyInFolderTree")]
        public void CopyInFolderTreeCmd(object sender, EventArgs args)
        {
            List<IBasicFile> list = new List<IBasicFile>();
            list.Add(this._menuFolder);
            this.ClipBoard.Copy(list);
        }
        #endregion

        #region PasteInFolderTreeCmd
        /// <summary>
        /// The clipboard items are copied into a new list before the call. The clipboard is cleared
        /// only after a successful move, so copied items can be pasted again.
        /// </summary>
        [CommandHandler("PasteInFolderTree")]
        public void PasteInFolderTreeCmd(object sender, EventArgs args)
        {
            List<IBasicFile> files = new List<IBasicFile>(this.ClipBoard.Items);
            if (MoveCopyInteractiveSvc.MoveCopy(files, this._menuFolder, this.ClipBoard.State == ClipBoardState.Moved) && this.ClipBoard.State == ClipBoardState.Moved)
            {
                this.ClipBoard.Clear();
            }
        }
        #endregion

        #region TreeRefreshCmd
        /// <summary>
        /// Rebuilds the current node, then re-raises the content event and recomputes command
        /// states for the selection.
        /// </summary>
        [CommandHandler("TreeRefresh")]
        public void TreeRefreshCmd(object sender, EventArgs args)
        {
            this.View.RefreshCurrent();
            this.FireDisplayFolderContent(this.View.SelectedFolder);
            this.UpdateCommandsStatus();
        }

       #endregion
        #region AddToPasteListCmd
        /// <summary>
        /// Adds the selected folder to the service's paste list and confirms with its full path.
        /// </summary>
        [CommandHandler("AddToPasteListInFolderTree")]
        public void AddToPasteListCmd(object sender, EventArgs args)
        {
            MoveCopyInteractiveSvc.AddToPasteList(this._menuFolder);
            string message = string.Format(Resources.DirAddToPasteList, this._menuFolder.FullPath);
            XtraMessageBox.Show(message);     
        }
        #endregion

        #region PasteToPasteListCmd
        /// <summary>
        /// Builds a "; "-separated list of target paths; the separator is skipped after the last
        /// item. For example, paths A, B and C give "A; B; C", and an empty paste list gives "".
        /// After confirmation the clipboard items are copied to the paste-list targets and the list
        /// is cleared, with a wait cursor while the copy runs.
        /// </summary>
        [CommandHandler("PasteToPasteListInFolderTree")]
        public void PasteToPasteListCmd(object sender, EventArgs args)
        {
            List<IFolder> pasteList = this.MoveCopyInteractiveSvc.GetPasteList();
            string s = "";
            int i = 0;
            foreach (IFolder folder in pasteList)
            {
                s = s + folder.FullPath;
                if (i++ != pasteList.Count - 1)
                {
                    s = s + "; ";
                }                
            }

            var message = string.Format(Resources.QuestionAreYouSurePasteList, s);
            if (XtraMessageBox.Show(message, Resources.ConfirmPasteList, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
            {
                return;
            }
            Cursor.Current = Cursors.WaitCursor;
            List<IBasicFile> files = new List<IBasicFile>(this.ClipBoard.Items);
            this.MoveCopyInteractiveSvc.CopyToPasteList(files);
            this.MoveCopyInteractiveSvc.ClearPasteList();
            this.WorkItem.Commands["PasteToPasteList"].Status = CommandStatus.Disabled;
            Cursor.Current = Cursors.Default;
        }
        #endregion

        #endregion

        #region Event Subscribe
        /// <summary>
        /// Topics here use ThreadOption.UserInterface, so the broker calls these handlers on the UI
        /// thread and they may touch the view directly.
        /// </summary>
        [EventSubscription("FolderRefreshed", ThreadOption.UserInterface)]
        public void OnFolderRefreshed(object sender, EventArgs<IFolder> eventArgs)
        {
            this.View.RefreshCurrent();
            this.UpdateCommandsStatus();
        }

        [EventSubscription("FolderActived", ThreadOption.UserInterface)]
        public void OnFolderActived(object sender, EventArgs<IFolder> eventArgs)
        {
            this.View.SelectedFolder = eventArgs.Data;
        }
        /// <summary>
        /// Adds or removes the work section node under the computer to match the current mapping,
        /// then redraws with the display settings. Nothing happens until the view has a computer
        /// node.
        /// </summary>
        [EventSubscription("WorkDriveMapChanged", ThreadOption.UserInterface)]
        public void OnWorkDriveMapChanged(object sender, EventArgs eventArgs)
        {
            if (this.View.Computer != null)
            {
                if (DriveMapSvc.IsMapped(DriveMapSvc.WorkSectionDrive))
                {
                    FileSysSvc.AddWorkSection(this.View.Computer, DriveMapSvc.WorkSectionDrive);
                }
                else
                {
                    FileSysSvc.RemoveWorkSection(this.View.Computer);
                }
                View.RefreshComputer(CurrentDisplaySetting);
            }
        }
        [EventSubscription("FolderCatalogChanged", ThreadOption.UserInterface)]
        public void OnFolderCatalogChanged(object sender, EventArgs<IFolder> eventArgs)
        {
            View.UpdateCatalogState(eventArgs.Data);
        }
        #region SearchPathSet
        /// <summary>
        /// Passes null as the event arguments; subscribers must not read them.
        /// </summary>
        protected virtual void FireWorkDriveMapChanged()
        {
            if (WorkDriveMapChanged != null)
            {
                WorkDriveMapChanged(this, null);
            }
        }
        protected virtual void FireSearchPathSet(string path)
        {
            if (SearchPathSet != null)
            {
                SearchPathSet(this, new EventArgs<string>(path));
            }
        }
        protected virtual void FireSearchPathAdd(string path)
        {
            if (SearchPathAdd != null)
            {
                SearchPathAdd(this, new EventArgs<string>(path));
            }
        }
        #endregion
        #region SaveSearchResult
        /// <summary>
        /// Stores incoming search results under the computer node, then re-raises the content event
        /// so the selected folder shows them.
        /// </summary>
        [EventSubscription("SaveSearchResult", ThreadOption.UserInterface)]
        public void OnSaveSearchResult(object sender, EventArgs<IEnumerable<IFile>> eventArgs)
        {
            FileSysSvc.SaveSearchResult(View.Computer, eventArgs.Data);
            FireDisplayFolderContent(View.SelectedFolder);
        }
        #endregion
        [EventSubscription("FolderRemoved", ThreadOption.UserInterface)]
        public void OnFileRemoved(object sender, EventArgs<string> eventArgs)
        {
            View.Remove(eventArgs.Data);
        }
        [EventSubscription("FileRenamed", ThreadOption.UserInterface)]
        public void OnFileRenamed(object sender, EventArgs<FileRenameInfo> eventArgs)
        {
            View.Rename(eventArgs.Data.Path, eventArgs.Data.NewName);
        }
        /// <summary>
        /// A node is added only when its parent is already in the tree and the added path is not.
        /// This skips duplicates and folders under branches the tree does not show.
        /// </summary>
        [EventSubscription("FolderAdded", ThreadOption.UserInterface)]
        public void OnFolderAdded(object sender, EventArgs<FileAddedEventArgs> eventArgs)
        {
            IFolder folder = View.FindFolder(eventArgs.Data.Folder.FullPath);
            if (folder != null && View.FindFolder(eventArgs.Data.AddedPath)==null)
            {
                IFolder newFolder =FileSysSvc.GenerateFolder(folder, eventArgs.Data.AddedPath);
                View.AddFolder(newFolder);
            }
        }
        #endregion
    }
}
