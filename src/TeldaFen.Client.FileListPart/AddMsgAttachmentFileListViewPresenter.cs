/*
 * Presents the attachment file list: the presenter owns a file tree and the folder currently
 * shown, and keeps the view and the command states in step with both. OnViewSet must run first,
 * because it creates the tree that every command and event handler uses. Files arrive through an
 * event and are added to the current folder. Removal and clearing go through commands or events.
 * On the upload event, the tree's pending files are turned into an upload job. That job is run
 * through the display service, and the result either fills in the attachment path or cancels the
 * request.
 */
using System;
using System.Collections.Generic;
using TeldaFen.Client.Infrastructure.Interface;
using Microsoft.Practices.CompositeUI.EventBroker;
using TeldaFen.Interface.Services;
using Microsoft.Practices.CompositeUI.Commands;
using TeldaFen.Client.FileListPart.Constants;
using DevExpress.XtraEditors;


namespace TeldaFen.Client.FileListPart
{
    public class AddMsgAttachmentFileListViewPresenter : Presenter<IAddMsgAttachmentFileListView>
    {
        /// <summary>
        /// Created in OnViewSet; null until then.
        /// </summary>
        private IMsgAttachmentFileTree _fileTree;
        private IFolder _folder;
        private IImageListProvider _imageProvider;

        /// <summary>
        /// 需要显示的文件夹
        /// </summary>
        private IFolder Folder
        {
            get
            {
                return _folder;
            }
            // Every assignment, including a reset to the root, refreshes the up-folder command
            // state and redisplays the view.
            set
            {
                _folder = value;

                // The root folder has no Parent, so the up command is disabled at the root and
                // enabled anywhere below it.
                this.WorkItem.Commands[CommandNames.ToUpAttachmentFolder].Status =
                    _folder.Parent == null ? CommandStatus.Disabled : CommandStatus.Enabled;

                this.View.Display(_folder);
            }
        }

        public IPathTranslateService PathTranslator
        {
            get
            {
                // Looked up from the services on every access, unlike ImageProvider, which caches
                // its lookup.
                return this.WorkItem.Services.Get<IPathTranslateService>();
            }
        }

        public IImageListProvider ImageProvider
        {
            get
            {
                // Lazily cached on first use.
                if (_imageProvider == null)
                {
                    _imageProvider = this.WorkItem.Services.Get<IImageListProvider>();
                }
                return _imageProvider;
            }
        }

        public override void OnViewReady()
        {
            base.OnViewReady();
        }

        protected override void OnViewSet()
        {
 	         base.OnViewSet();
             // The tree must exist before Folder is assigned, because the setter displays the
             // tree's root folder.
             this._fileTree = this.WorkItem.Services.Get<IMsgAttachmentFileService>().CreateTree();
             this.Folder = _fileTree.RootFolder;
             this.View.Init(this.WorkItem.Services.Get<IFileSystemService>(), this.WorkItem.Services.Get<ICatalogService>(), this.WorkItem.Services.Get<IFileManageService>());
        }

        public void OnCloseView()
        {
            this.CloseView();
        }

        public void SelectedItemsChange()
        {
            // Enabled only while at least one item is selected.
            this.WorkItem.Commands[CommandNames.RemoveAttachmentItems].Status =
                this.View.SelectedFiles.Count > 0 ? CommandStatus.Enabled : CommandStatus.Disabled;
        }

        public void ItemActive(IBasicFile file)
        {
            // A file is opened through Tools.Execute with its full path. Anything else is treated
            // as a folder and navigated into.
            if (file is IFile)
            {
                Infrastructure.Interface.Tools.Execute(file.FullPath);
            }
            else
            {
                //进入目录
                this.Folder = file as IFolder;
            }
        }

        private void AddFiles(List<IBasicFile> fileList)
        {
            foreach (IBasicFile file in fileList)
            {
                try
                {
                    // Files the tree refuses for this folder are skipped without a message.
                    if (this._fileTree.CanAddOutsideFile(this.Folder, file))
                    {
                        this.View.Add(_fileTree.AddOutsideFile(this.Folder, file));
                    }
                }
                catch (Exception exc)
                {
                    // A failure on one file is reported, and the loop carries on with the
                    // remaining files.
                    XtraMessageBox.Show(this.PathTranslator.ToDisplayPath(exc.Message));
                }
            }
        }

        private void Clear()
        {
            this._fileTree.Clear();
            // Resetting to the root after the clear stops the view from showing a removed folder
            // and disables the up command.
            this.Folder = this._fileTree.RootFolder;
            this.View.Clear();
        }
        #region 命令处理
        [CommandHandler(CommandNames.ToUpAttachmentFolder)]
        public void ToUpAttachmentFolderCmd(object sender, EventArgs args)
        {
            // The up command is disabled at the root, so when this runs through the command the
            // current folder has a Parent.
            this.Folder = this.Folder.Parent;
        }

        [CommandHandler(CommandNames.RemoveAttachmentItems)]
        public void RemoveAttachmentItemsCmd(object sender, EventArgs args)
        {
            foreach (IBasicFile file in this.View.SelectedFiles)
            {
                this._fileTree.Delete(file);
                this.View.Remove(file);
            }
        }

        [CommandHandler(CommandNames.ClearAttachmentItems)]
        public void ClearAttachmentItemsCmd(object sender, EventArgs args)
        {
            Clear();
        }
        #endregion

        #region 事件处理
        [EventSubscription(ValneVikEvents.AttachmentFileList, ThreadOption.UserInterface)]
        public void OnAttachmentFileList(object sender, EventArgs<List<IBasicFile>> eventArgs)
        {
            // While adding is disabled, the incoming list is dropped.
            if (this.View.DisableAddFiles)
                return;
            this.AddFiles(eventArgs.Data);
        }

        [EventSubscription(ValneVikEvents.UploadMsgAttachment, ThreadOption.UserInterface)]
        public void OnUploadMsgAttachment(object sender, UploadMsgAttachmentEventArgs eventArgs)
        {
            List<IAttachmentFileUploadInfo> infoList = this._fileTree.GenerateUploadInfoList();
            // With nothing to upload, neither AttachmentPath nor Cancel is touched.
            if (infoList.Count == 0)
            {
                return;
            }
            IUploadAttachmentFileEngine engine = this.WorkItem.Services.Get<IMsgAttachmentFileService>().CreateUploadEngine();
            IDisplayProcessService displayer = this.WorkItem.Services.Get<IDisplayProcessService>();
            // The job gets a freshly generated list; infoList above serves only for the emptiness
            // check.
            IProgressionalJob job = new UploadMsgAttachmentJob(this._fileTree.GenerateUploadInfoList(), engine, displayer, this.PathTranslator);
            IJobResult result = displayer.Do(job);
            if (result.Success)
            {
                // On success, the caller receives the upload engine's root path.
                eventArgs.AttachmentPath = engine.Root.FullPath;
                return;
            }
            // A failure without an Error object still cancels, just without a message.
            if (result.Error != null)
            {
                XtraMessageBox.Show(result.Error.Message);
            }
            eventArgs.Cancel = true;
        }

        [EventSubscription(ValneVikEvents.GetAttachmentFileList, ThreadOption.UserInterface)]
        public void OnGetAttachmentFileList(object sender, AttachmentFileListEventArgs eventArgs)
        {
            // Hands the tree's file list to whoever raised the request.
            eventArgs.FileList = this._fileTree.FileList;
        }

        [EventSubscription(ValneVikEvents.ClearAttachmentFileList, ThreadOption.UserInterface)]
        public void OnClearAttachmentFileList(object sender, EventArgs eventArgs)
        {
            Clear();
        }

        [EventSubscription(ValneVikEvents.EnableAttachmentFileListView, ThreadOption.UserInterface)]
        public void OnEnableAttachmentFileListView(object sender, EventArgs<bool> eventArgs)
        {
            this.View.EnableControls(eventArgs.Data);
        }
        #endregion

    }
}
