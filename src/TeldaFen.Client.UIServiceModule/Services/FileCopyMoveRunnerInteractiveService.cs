/*
 * Decides whether a selection can be cut, copied or dropped onto a folder, and runs the move or
 * copy behind a modal progress dialog. While the dialog is open, per-item progress args are
 * collected into _args; afterwards each finished item raises removed and added events through the
 * file change dispatcher. The service also keeps a paste list of folders, and CopyToPasteList
 * copies the same selection into each of them in turn. _args is shared state that is cleared at
 * the start of every MoveCopy.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using DevExpress.XtraEditors;
using System;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using TeldaFen.Client.Infrastructure.Interface;
using TeldaFen.Interface.Services;
using TeldaFen.Interface;

namespace TeldaFen.Client.UIServiceModule.Services
{
	[Service(typeof(IFileCopyMoveRunnerInteractiveService), AddOnDemand = true)]
	public class FileCopyMoveRunnerInteractiveService : IFileCopyMoveRunnerInteractiveService
	{
		/// <summary>
		/// Published under the "FolderRemoved" topic; MoveCopy raises it for every moved item,
		/// files and folders alike.
		/// </summary>
		[EventPublication("FolderRemoved")]
		public event EventHandler<EventArgs<string>> FileRemoved;

		[EventPublication("FolderAdded")]
		public event EventHandler<EventArgs<FileAddedEventArgs>> FolderAdded;

		[EventPublication("FileAdded")]
		public event EventHandler<EventArgs<FileAddedEventArgs>> FileAdded;

		private IShellProvider _shellProvider;
		private IFileSystemService _fileSysSvc;
		private IDisplayProcessService _displaySvc;
		private IFileMoveCopyRunnerProvideService _runerProvider;
		private IPathTranslateService _pathTranslator;
		private TeldaFen.Interface.Services.ILogOnService _logonSvc;
		private TeldaFen.Interface.Services.IFilePermissionService _filePmsSvc;
		private IFileChangeEventDispatchService _fileChangeDispatchSvc;
		private TeldaFen.Interface.Services.ICatalogService _catalogSvc;
		private TeldaFen.Interface.Services.IFileManageService _fileMngSvc;

		public FileCopyMoveRunnerInteractiveService(
			[ServiceDependency] IShellProvider shellProvider,
			[ServiceDependency] IFileSystemService fileSysSvc,
			[ServiceDependency] IDisplayProcessService displaySvc,
			[ServiceDependency] IFileMoveCopyRunnerProvideService runerProvider,
			[ServiceDependency] IPathTranslateService pathTranslator,
			[ServiceDependency] TeldaFen.Interface.Services.ILogOnService logonSvc,
			[ServiceDependency] TeldaFen.Interface.Services.IFilePermissionService filePmsSvc,
			[ServiceDependency] IFileChangeEventDispatchService fileChangeDispatchSvc,
			[ServiceDependency] TeldaFen.Interface.Services.ICatalogService catalogSvc,
			[ServiceDependency] TeldaFen.Interface.Services.IFileManageService fileMngSvc
		)
		{
			this._shellProvider = shellProvider;
			this._fileSysSvc = fileSysSvc;
			this._displaySvc = displaySvc;
			this._runerProvider = runerProvider;
			this._pathTranslator = pathTranslator;
			this._logonSvc = logonSvc;
			this._filePmsSvc = filePmsSvc;
			this._fileChangeDispatchSvc = fileChangeDispatchSvc;
			this._catalogSvc = catalogSvc;
			this._fileMngSvc = fileMngSvc;
		}

		bool IFileCopyMoveRunnerInteractiveService.CanCutOrCopy(IList<IBasicFile> srcFiles)
		{
			// An empty selection is refused, and a single non-file-system or fixed item blocks the
			// whole selection.
			if (srcFiles.Count == 0)
			{
				return false;
			}

			foreach (IBasicFile file in srcFiles)
			{
				if (!file.IsFileSystemItem || file.IsFixed)
				{
					return false;
				}
			}

			return true;
		}

		DragDropEffects IFileCopyMoveRunnerInteractiveService.GetDragDropEffect(IList<IBasicFile> srcFiles, IFolder target, bool forceMove, bool forceCopy)
		{
			if (target == null)
			{
				return DragDropEffects.None;
			}

			if (!target.IsFileSystemItem)
			{
				return DragDropEffects.None;
			}

			if (srcFiles.Count == 0)
			{
				return DragDropEffects.None;
			}

			// Move is the default and forceCopy switches to Copy; forceMove leaves Move as it is
			// but stops the later cross-root switch to Copy.
			DragDropEffects effect = DragDropEffects.Move;
			if (forceCopy)
			{
				effect = DragDropEffects.Copy;
			}

			// When the catalog service applies to the target, a target whose parent is immutable
			// or that already has a catalog takes no drop at all.
			if (_catalogSvc.IsAvailable() && _catalogSvc.CanApplyCatalog(target.FullPath))
			{
				if (_fileMngSvc.ParentIsImmutable(target.FullPath) || _catalogSvc.IsHaveCatalog(target.FullPath))
				{
					return DragDropEffects.None;
				}
			}

			// A destination in the public or exchange section lifts the source catalog check
			// below.
			bool isDestinationDocument = _fileSysSvc.IsPublicSectionItem(target.FullPath) || _fileSysSvc.IsExchangeSectionItem(target.FullPath);

			foreach (IBasicFile file in srcFiles)
			{
				if (!file.IsFileSystemItem || file.IsFixed)
				{
					return DragDropEffects.None;
				}
				// Dropping an item onto the folder that already holds it is refused, e.g.
				// C:\a\b.txt onto C:\a.
				if (Path.GetDirectoryName(file.FullPath) == target.FullPath)
				{
					return DragDropEffects.None;
				}
				// These checks run only while the effect is still Move; once the effect is Copy
				// they are skipped.
				if (_catalogSvc.IsAvailable() && effect == DragDropEffects.Move)
				{
					if (_fileSysSvc.IsPublicSectionItem(file.FullPath) || _fileSysSvc.IsExchangeSectionItem(file.FullPath))
					{
						if (_fileMngSvc.ParentIsImmutable(file.FullPath))
						{
							return DragDropEffects.None;
						}
					}
					if(!isDestinationDocument && _catalogSvc.CanApplyCatalog(file.FullPath) && _catalogSvc.IsHaveCatalog(file.FullPath))
					{
						return DragDropEffects.None;
					}
					if (_catalogSvc.IsHaveLockedCatalog(file.FullPath))
					{
						return DragDropEffects.None;
					}
				}

				IFolder f = file as IFolder;
				if (f != null)
				{
					System.Diagnostics.Trace.WriteLine(string.Format("{0} => {1}", file.FullPath, target.FullPath));
					// Refuses dropping a folder into itself or a folder below it, e.g. C:\a onto
					// C:\a\sub, compared without regard to case.
					if (target.FullPath.StartsWith(f.FullPath, StringComparison.CurrentCultureIgnoreCase))
					{
						return DragDropEffects.None;
					}
				}

				// A default move between different roots turns into Copy, e.g. D:\x\f.txt onto
				// C:\y gives Copy; once switched, later items no longer run the move-only checks.
				if (
					effect == DragDropEffects.Move
					&& !forceMove
					&& !forceCopy
					&& _fileSysSvc.GetPathRoot(file.FullPath) != _fileSysSvc.GetPathRoot(target.FullPath)
				)
				{
					effect = DragDropEffects.Copy;
				}
			}

			return effect;
		}

		private bool CanUploadTo(IFolder folder)
		{
			// Precedence is an entry for the logged-on user first, then the first entry for one of
			// the user's roles, then an Other entry; the first match decides and only Full allows
			// the upload. If nothing matches, the upload is refused.
			TeldaFen.Interface.IFilePermission filePermission = _filePmsSvc.GetFilePermission(folder.FullPath);
			foreach (TeldaFen.Interface.IPermissionItem item in filePermission.Items)
			{
				if (item.Type == TeldaFen.Interface.UserType.User && item.UserRoleId == _logonSvc.Me.Id)
				{
					return item.Security == TeldaFen.Interface.Permission.Full;
				}
			}
			foreach (TeldaFen.Interface.IPermissionItem item in filePermission.Items)
			{
				if (item.Type == TeldaFen.Interface.UserType.Role && _logonSvc.Me.RoleIdList.Contains(item.UserRoleId))
				{
					return item.Security == TeldaFen.Interface.Permission.Full;
				}
			}
			foreach (TeldaFen.Interface.IPermissionItem item in filePermission.Items)
			{
				if (item.Type == TeldaFen.Interface.UserType.Other)
				{
					return item.Security == TeldaFen.Interface.Permission.Full;
				}
			}
			return false;
		}
		bool IFileCopyMoveRunnerInteractiveService.MoveCopy(IList<IBasicFile> srcFiles, IFolder target, bool isMove)
		{
			// The rights check runs only when the log-on state is not AlreadyLogin and the target
			// lies in the public section.
			if(this._logonSvc.State != TeldaFen.Interface.LogOnResult.AlreadyLogin && _fileSysSvc.IsPublicSectionItem(target.FullPath) && !CanUploadTo(target))
			{
				XtraMessageBox.Show(
					string.Format(Properties.Resources.NoRightToWriteX, this._pathTranslator.ToDisplayPath(target.FullPath)),
					Properties.Resources.NoRights,
					MessageBoxButtons.OK,
					MessageBoxIcon.Warning
				);
				return false;
			}

			// _args still holds the results of the previous run, so it is emptied before the new
			// dialog starts filling it.
			_args.Clear();

			IProgressionalJob job = new MoveCopyFileJob(srcFiles, target, isMove, this._runerProvider, this._fileSysSvc, this._displaySvc, this._pathTranslator);
			DisplayProcessForm frm = new DisplayProcessForm(job);
			frm.ProgressUserDataEvent += new EventHandler<EventArgs<object>>(frm_ProgressUserDataEvent);
			// ShowDialog blocks until the job ends; meanwhile frm_ProgressUserDataEvent adds each
			// item's args to _args.
			frm.ShowDialog(this._shellProvider.ShellWindow);

			// Only items in the Done state raise events: a move first reports the source as
			// removed, then the item is reported as added if it now exists at the target path.
			foreach (FileMoveCopyEventArgs args in this._args)
			{
				if (args.State == ProcessState.Done)
				{
					if (args.IsMove)
					{
						this._fileChangeDispatchSvc.FireFileRemovedEvent(this, this.FileRemoved, args.Source.FullPath);
					}
					// The new path is the target folder plus the source's name, e.g. C:\dst and
					// C:\src\a.txt give C:\dst\a.txt.
					string path = Path.Combine(args.TargetFolder.FullPath, Path.GetFileName(args.Source.FullPath));
					if (args.Source is IFolder)
					{
						if(Directory.Exists(path))
						{
							this._fileChangeDispatchSvc.FireFolderAddedEvent(this, this.FolderAdded, args.TargetFolder, Path.GetFileName(path));
						}
					}
					else if(File.Exists(path))
					{
						this.FireFileAdded(args.TargetFolder, path);
					}
				}
			}
			return true;
		}

		private void frm_ProgressUserDataEvent(object sender, EventArgs<object> args)
		{
			// User data that is not a FileMoveCopyEventArgs is ignored.
			FileMoveCopyEventArgs fileArgs = args.Data as FileMoveCopyEventArgs;
			if (fileArgs != null)
			{
				this._args.Add(fileArgs);
			}
		}

		private List<IFolder> _pasteList = new List<IFolder>();
		private List<FileMoveCopyEventArgs> _args = new List<FileMoveCopyEventArgs>();

		void IFileCopyMoveRunnerInteractiveService.AddToPasteList(IFolder folder)
		{
			_pasteList.Add(folder);
		}

		void IFileCopyMoveRunnerInteractiveService.ClearPasteList()
		{
			_pasteList.Clear();
		}

		bool IFileCopyMoveRunnerInteractiveService.IsPasteListEmpty()
		{
			return _pasteList.Count == 0;
		}

		bool IFileCopyMoveRunnerInteractiveService.CopyToPasteList(IList<IBasicFile> srcFiles)
		{
			foreach (IFolder folder in _pasteList)
			{
				// Each paste folder gets a copy, never a move; the first refusal stops the loop,
				// and copies into earlier folders stay in place.
				bool success = ((IFileCopyMoveRunnerInteractiveService)this).MoveCopy(srcFiles, folder, false);
				if(!success)
				{
					return false;
				}
			}
			return true;
		}

		List<IFolder> IFileCopyMoveRunnerInteractiveService.GetPasteList()
		{
			// Returns the live list held by the service, so changes a caller makes to it change
			// the paste list itself.
			return _pasteList;
		}

		protected virtual void FireFileAdded(IFolder folder, string path)
		{
			// With no subscribers nothing is raised; an exception from a handler is rethrown to
			// MoveCopy, which then raises no events for the remaining items.
			if (this.FileAdded != null)
			{
				try
				{
					FileAdded(this, new EventArgs<FileAddedEventArgs>(new FileAddedEventArgs(folder, path)));
				}
				catch (Exception ex)
				{
					ex.GetHashCode();
					throw;
				}
			}
		}
	}
}
