/*
 * Moves or copies a set of files and folders one item at a time. The constructor flattens the
 * sources into a queue of transfer items, parents before children. Run then dequeues each item and
 * raises progress events. Through the exist and fail events it asks listeners how to handle name
 * clashes and errors, and it hands the actual transfer to the file-system service. Answers that
 * apply to all later items are kept in two option fields, and move sources that were rebuilt
 * rather than moved whole are deleted at the end if they are left empty.
 */
using System;
using System.Collections.Generic;
using System.IO;
using TeldaFen.Client.FileSystemServiceModule.DataStruct;
using TeldaFen.Client.FileSystemServiceModule.Services;

namespace TeldaFen.Client.FileSystemServiceModule
{
    /// <summary>
    /// 文件移动复制内部处理类，不对外开放
    /// </summary>
    internal class FileMoveCopyRunner : IFileMoveCopyRunner
    {
        // NOTE!!!重点：必须将服务实例的访问作为“内置”的东西，尽量别向外抛!
        private IFileSystemService _fileSysSvc;

        private bool _isMove;
        /// <summary>
        /// Set once from the queue length, with folders counted the same as files, so progress is
        /// counted by item, not by bytes.
        /// </summary>
        private int _totalCount = 0;
        /// <summary>
        /// Counts every dequeued item that did not stop the run, including skipped and failed ones.
        /// </summary>
        private int _finishedCount = 0;
        private IFileTransferInfo _currentItem;

        /// <summary>
        /// Keeps the last answer to a name clash; an all-items answer lets later clashes skip the
        /// prompt.
        /// </summary>
        private FileMoveCopyOption _fileExistOption;
        /// <summary>
        /// Keeps the last answer to an error; SkipOthers lets later errors pass without asking.
        /// </summary>
        private FileMoveCopyOption _errOption;

        private IBackgroundWorker _bgWorker;

        Queue<IFileTransferInfo> _itemList = new Queue<IFileTransferInfo>();
        /// <summary>
        /// Move sources that were recreated at the target instead of moved whole, kept in queue
        /// order so parents come before their children.
        /// </summary>
        List<IFolder> _movedFolders = new List<IFolder>();

        #region 构造函数

        public FileMoveCopyRunner(IFileSystemService fileSysSvc, IEnumerable<IBasicFile> srcFiles, IFolder targetFolder, bool isMove)
        {
            _fileSysSvc = fileSysSvc;
            _isMove = isMove;
            ConstructWorkingQueue(srcFiles, targetFolder);
            // Taken after the whole tree is queued; for example, one expanded folder holding two
            // files gives 3.
            _totalCount = _itemList.Count;
        }

        /// <summary>
        /// Each item is enqueued before its children, so a folder is created at the target before
        /// anything is copied into it. A folder that can move in one step on the same root is not
        /// expanded, unless a folder of its name already stands at the target.
        /// </summary>
        private void ConstructWorkingQueue(IEnumerable<IBasicFile> srcFiles, IFolder targetFolder)
        {
            foreach (IBasicFile f in srcFiles)
            {
                // The item is queued before its children are added, which keeps the parent-first
                // order.
                _itemList.Enqueue(new FileTransferInfo(f, targetFolder));
                if (!CanDirectMove(f, targetFolder) || Directory.Exists(Path.Combine(targetFolder.FullPath, Path.GetFileName(f.FullPath))))
                {
                    IFolder folder = f as IFolder;
                    if (folder != null)
                    {
                        // Within each level, files are queued ahead of subfolders.
                        List<IBasicFile> entryList = new List<IBasicFile>();
                        foreach (IFile file in folder.GetSubFiles())
                        {
                            entryList.Add(file);
                        }
                        foreach (IFolder subF in folder.GetSubFolders())
                        {
                            entryList.Add(subF);
                        }
                        string subFolder = Path.Combine(targetFolder.FullPath, Path.GetFileName(f.FullPath));
                        // The children's target is the would-be target subfolder, built from its
                        // path before it exists on disk.
                        ConstructWorkingQueue(entryList, new TeldaFen.Client.FileSystemServiceModule.DataStruct.FileFolder(subFolder));
                    }
                }
            }
        }
        private bool CanDirectMove(IBasicFile src, IFolder tgt)
        {
            // Only a move qualifies, and only when the service reports the same root for both
            // paths, such as moving into another folder on the same drive.
            return _isMove && _fileSysSvc.GetPathRoot(src.FullPath) == _fileSysSvc.GetPathRoot(tgt.FullPath);
        }

        #endregion

        #region IFileMoveCopyRunner 成员
        /// <summary>
        /// 处理的文件总数，包括处理失败的文件。
        /// </summary>
        int IFileMoveCopyRunner.TotalCount
        {
            get { return _totalCount; }
        }
        /// <summary>
        /// 已经处理完毕的文件数。
        /// </summary>
        int IFileMoveCopyRunner.FinishedCount
        {
            get { return _finishedCount; }
        }
        /// <summary>
        /// 当前处理的文件。
        /// </summary>
        IFileTransferInfo IFileMoveCopyRunner.CurrentItem
        {
            get
            {
                return _currentItem;
            }
        }
        /// <summary>
        /// 是否是复制操作。
        /// </summary>
        bool IFileMoveCopyRunner.IsCopy
        {
            get { return !_isMove; }
        }
        /// <summary>
        /// 是否是移动操作。
        /// </summary>
        bool IFileMoveCopyRunner.IsMove
        {
            get { return _isMove; }
        }

        void IFileMoveCopyRunner.Run(IBackgroundWorker bgWorker)
        {
            _bgWorker = bgWorker;
            while (_itemList.Count > 0)
            {
                _currentItem = _itemList.Dequeue();
                FireItemProcessEvent(ProcessState.Start, 0L);
                try
                {
                    if (_currentItem.Source is IFile)
                    {
                        // A false result means the user chose Cancel on a clash, or the service
                        // stopped or failed the transfer; either way the whole run ends.
                        if (!MoveCopyFile())
                        {
                            _bgWorker.CancelWork();
                            break;
                        }
                    }
                    else
                    {
                        MoveCopyFolder();
                    }
                }
                catch (Exception error)
                {
                    // Any exception from the item becomes a prompt; every answer except Cancel
                    // lets the loop go on with the next item.
                    _errOption = ChooseOptionWhenError(error.Message, _errOption);
                    if (_errOption == FileMoveCopyOption.Cancel)
                    {
                        _bgWorker.CancelWork();
                        break;
                    }
                }
                _finishedCount++;
            }

            // Runs even after a cancel and deletes only folders left empty, so a partial move
            // leaves unfinished sources in place.
            DeleteMovedFolderSources();
        }

        /// <summary>
        /// ItemProcessEvent carries the Start, Working and Done states for the current item.
        /// </summary>
        public event EventHandler<FileMoveCopyEventArgs> ItemProcessEvent;
        public event EventHandler<FileMoveCopyExistEventArgs> ItemFileExistEvent;
        public event EventHandler<FileMoveCopyFailEventArgs> ItemFailEvent;
        #endregion

        #region 私有方法

        private void DeleteMovedFolderSources()
        {
            // Reversing puts children before parents, so a child folder is removed first and its
            // parent can then test as empty.
            _movedFolders.Reverse();
            foreach (IFolder folder in _movedFolders)
            {
                // A folder counts as empty when neither enumeration yields a first element.
                if (!folder.GetSubFiles().GetEnumerator().MoveNext()
                    && !folder.GetSubFolders().GetEnumerator().MoveNext())
                {
                    _fileSysSvc.Delete(folder);
                }
            }
        }

        /// <summary>
        /// Passed to the service as its progress callback; returning true asks the service to stop
        /// the current transfer, and otherwise the bytes done so far go out as a Working event.
        /// </summary>
        private bool CancelProcess(long total, long process)
        {
            if (_bgWorker.CancellationPending)
                return true;

            FireItemProcessEvent(ProcessState.Working, process);
            return false;
        }

        private void FireItemProcessEvent(ProcessState state, long process)
        {
            if (ItemProcessEvent != null)
                ItemProcessEvent(this, new FileMoveCopyEventArgs(_isMove, _currentItem.Source, _currentItem.TargetFolder, state, GetCurrentTotalSize(), process));
        }

        /// <summary>
        /// Gives the total used in progress events, e.g. 1 for any folder or zero-byte file, so
        /// that total is never zero.
        /// </summary>
        private long GetCurrentTotalSize()
        {
            IFile file = _currentItem.Source as IFile;
            if (file != null && file.Size > 0L)
                return file.Size;

            return 1L;
        }

        private bool MoveCopyFile()
        {
            IFile srcFile = _currentItem.Source as IFile;
            // 两种情况需要采用强制操作: 文件覆盖/文件重命名
            bool forceOperation = false;
            // The target keeps the source file name, so a clash is judged by that name in the
            // target folder.
            string targetFile = System.IO.Path.Combine(_currentItem.TargetFolder.FullPath, System.IO.Path.GetFileName(srcFile.FullPath));
            if (System.IO.File.Exists(targetFile))
            {
                _fileExistOption = ChooseOptionWhenFileExist(_fileExistOption);
                if (_fileExistOption == FileMoveCopyOption.Cancel)
                    return false;
                if (_fileExistOption == FileMoveCopyOption.Skip ||
                    _fileExistOption == FileMoveCopyOption.SkipOthers)
                    return true;
                if (_fileExistOption == FileMoveCopyOption.RenameOnConflict ||
                    _fileExistOption == FileMoveCopyOption.RenameAllOnConflict)
                {
                    // Rename leaves the existing file in place and sets the flag, which reaches
                    // only the CopyFile call below.
                    forceOperation = true;
                }
                // 覆盖接镜
                else
                {
                    // Any other answer is taken as overwrite: the existing target file is wrapped
                    // and deleted before the transfer.
                    IFile oldTargetFile = new RealFile(_currentItem.TargetFolder, targetFile);
                    _fileSysSvc.Delete(oldTargetFile);
                }
            }

            bool succeed = false;
            if (_isMove)
                succeed = _fileSysSvc.MoveFile(srcFile, _currentItem.TargetFolder, CancelProcess);
            else
                succeed = _fileSysSvc.CopyFile(srcFile, _currentItem.TargetFolder, CancelProcess, forceOperation);

            // Done is raised only on success; Run raised this item's Start event earlier.
            if (succeed)
                FireItemProcessEvent(ProcessState.Done, 0L);
            return succeed;
        }

        private FileMoveCopyOption ChooseOptionWhenFileExist(FileMoveCopyOption option)
        {
            // These three answers apply to every later clash, so the listener is not asked again.
            if (option == FileMoveCopyOption.RenameAllOnConflict
                || option == FileMoveCopyOption.OverwriteAllOnConflict
                || option == FileMoveCopyOption.SkipOthers)
            {
                return option;
            }
            if (ItemFileExistEvent != null)
            {
                // The listener writes its choice into arg.Option; the last argument tells it
                // whether the operation is a copy.
                FileMoveCopyExistEventArgs arg = new FileMoveCopyExistEventArgs(_currentItem.Source, _currentItem.TargetFolder, !_isMove);
                ItemFileExistEvent(this, arg);
                return arg.Option;
            }
            // With no listener, this clash and every later one are skipped.
            return FileMoveCopyOption.SkipOthers;
        }

        private void MoveCopyFolder()
        {
            IFolder srcFolder = _currentItem.Source as IFolder;
            string targetFolder = System.IO.Path.Combine(_currentItem.TargetFolder.FullPath, System.IO.Path.GetFileName(srcFolder.FullPath));
            // An existing target folder is reused without a prompt and without a Succeed event;
            // its contents still come through the queue, and a moved source goes once emptied.
            if (!System.IO.Directory.Exists(targetFolder))
            {
                // A direct move carries the whole tree in one step, matching
                // ConstructWorkingQueue, which did not queue this folder's contents.
                if (CanDirectMove(srcFolder, _currentItem.TargetFolder))
                {
                    _fileSysSvc.MoveFolder(srcFolder, _currentItem.TargetFolder);
                }
                else
                {
                    // Otherwise only an empty folder is made, and its contents arrive through
                    // later queue items.
                    _fileSysSvc.CreateFolder(_currentItem.TargetFolder, Path.GetFileName(srcFolder.FullPath));
                    if (_isMove)
                        _movedFolders.Add(srcFolder);
                }
                FireItemProcessEvent(ProcessState.Done, 0L);
            }
            else if (_isMove)
                _movedFolders.Add(srcFolder);
        }

        private FileMoveCopyOption ChooseOptionWhenError(string info, FileMoveCopyOption option)
        {
            // SkipOthers lets every later error pass without asking.
            if (option == FileMoveCopyOption.SkipOthers)
                return option;
            if (ItemFailEvent != null)
            {
                FileMoveCopyFailEventArgs arg = new FileMoveCopyFailEventArgs(_currentItem.Source, _currentItem.TargetFolder, info);
                ItemFailEvent(this, arg);
                return arg.Option;
            }
            // With no listener, the first error cancels the run.
            return FileMoveCopyOption.Cancel;
        }

        #endregion
    }
}
