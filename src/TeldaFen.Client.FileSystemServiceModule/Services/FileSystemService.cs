/*
 * Provides the client's file operations and builds the folder tree. It creates the MyComputer root
 * with its sections, answers which section a path belongs to, and deletes, renames, creates, moves
 * and copies items. Paths on a mapped work drive are first turned into real paths by RealPath.
 * File moves and copies then pick between the file manage service, plain File calls and the block
 * copy loops, depending on whether each end starts with the server part of the public root. The
 * constructor stores itself in Instance, which FileFolder reads.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;

using Microsoft.Practices.CompositeUI;

using TeldaFen.Interface;
using TeldaFen.Interface.Services;
using TeldaFen.Client.FileSystemServiceModule.DataStruct;
using TeldaFen.Client.FileSystemServiceModule.Properties;
using System.Configuration;

namespace TeldaFen.Client.FileSystemServiceModule.Services
{
    [Service(typeof(IFileSystemService), AddOnDemand=true)]
    public class FileSystemService: IFileSystemService
    {
        /// <summary>
        /// Set by the constructor, so it stays null until the first instance is built, and each new
        /// instance replaces it.
        /// </summary>
        private static IFileSystemService _instance;
        public static IFileSystemService Instance { get { return _instance; } }
        public FileSystemService([ServiceDependency]IDataStructProvideService dataProvider,
            [ServiceDependency]IFilePermissionService filePmsSvc,
            [ServiceDependency]IFileManageService fileMgrSvc,
            [ServiceDependency]ILogOnService logOnSvc,
            [ServiceDependency] ITranslateAccountIdService accountIdTransSvc,
            [ServiceDependency] IDriveMappingService driveMapSvc)
        {
            _dataProvider = dataProvider;
            _filePmsSvc = filePmsSvc;
            _fileMngSvc = fileMgrSvc;
            _logOnSvc = logOnSvc;
            _accountIdTransSvc = accountIdTransSvc;
            _driveMapSvc = driveMapSvc;

            // Keeps only the server part of the public root. Example: \\srv\share\pub gives
            // \\srv, and /srv/share/pub (the same root on a system with '/' separators) gives /srv.
            // The root needs a separator after the server part, or Substring fails.
            _serverPathHead = _filePmsSvc.GetPublicRootPath();
            _serverPathHead = _serverPathHead.Substring(0,
                _serverPathHead.IndexOfAny(new char[] { '\\', '/' }, 2));
            // The logged-on user's private root is read once here; IsPrivateSectionItem and
            // IsPrivateSectionPath both use this cached value.
            _privateRoot = _filePmsSvc.GetPrivateRootPath(
                    _logOnSvc.Me.Id);


            // This assignment comes last, so a constructor that throws leaves Instance unchanged.
            _instance = this;
        }

        public IFolder CreateMyComputer(bool createPrivateSection, bool noLocal)
        {
            string publicRoot = _filePmsSvc.GetPublicRootPath();
            string exchangeRoot = _filePmsSvc.GetExchangeRootPath();
            string privateRoot = _filePmsSvc.GetPrivateRootPath(
                _logOnSvc.Me.Id);
            // Each trash root is narrowed to the current user unless that user is an
            // administrator; see pickTrashPath.
            string publicTrashRoot = pickTrashPath(_filePmsSvc.GetPublicTrashRootPath());
            string exchangeTrashRoot = pickTrashPath(_filePmsSvc.GetExchangeTrashRootPath());
            string privateTrashRoot = pickTrashPath(_filePmsSvc.GetPrivateTrashRootPath());
            bool bCreatePrivateSection = createPrivateSection;
            // Only administrators get the translation service, so only they see account folder
            // names as full names.
            ITranslateAccountIdService accountIdTransSvc = 
                _logOnSvc.State == LogOnResult.SuccessAdmin ? _accountIdTransSvc : null;
            // Drives mapped to the three sections and to the work section are kept out of the
            // local section's drive list.
            char[] hideDrives ={
                                  _driveMapSvc.PublicSectionDrive,
                                  _driveMapSvc.ExchangeSectionDrive,
                                  _driveMapSvc.PrivateSectionDrive,
                                  _driveMapSvc.WorkSectionDrive
                              };


            return new MyComputer(publicRoot, exchangeRoot, privateRoot,
                publicTrashRoot, exchangeTrashRoot, privateTrashRoot, bCreatePrivateSection,
                accountIdTransSvc, hideDrives, noLocal);
        }
        private string pickTrashPath(string trashRoot)
        {
            if (_logOnSvc.State == LogOnResult.SuccessAdmin)
                return trashRoot;
            else
                return Path.Combine(trashRoot, _logOnSvc.Me.SysUserName);
        }
        public bool IsSame(IBasicFile a, IBasicFile b)
        {
            // Two files match by full path alone, and a file never matches a non-file. Two
            // non-files match only when their folder type, full path and display name are all
            // equal, so virtual nodes, which share an empty path, are told apart by type or name.
            IFile aF = a as IFile;
            IFile bF = b as IFile;
            if (aF != null)
            {
                if (bF == null)
                    return false;

                return aF.FullPath == bF.FullPath;
            }
            else
            {
                if (bF != null)
                    return false;

                IFolder aD = a as IFolder;
                IFolder bD = b as IFolder;

                return aD.Type == bD.Type
                    && aD.FullPath == bD.FullPath
                    && aD.DisplayName == bD.DisplayName;
            }
        }

        public string GetPathRoot(string path)
        {
            // The known roots are tried in order and the first case-sensitive prefix match wins.
            // For example, a path under the upload root returns that root unchanged.
            if (path.StartsWith(_filePmsSvc.GetPublicRootPath()))
                return _filePmsSvc.GetPublicRootPath();
            if (path.StartsWith(_filePmsSvc.GetExchangeRootPath()))
                return _filePmsSvc.GetExchangeRootPath();
            if (path.StartsWith(_filePmsSvc.GetPrivateRootPath(_logOnSvc.Me.Id)))
                return _filePmsSvc.GetPrivateRootPath(_logOnSvc.Me.Id);
            if (path.StartsWith(_filePmsSvc.GetUploadRootPath()))
                return _filePmsSvc.GetUploadRootPath();
            if (path.StartsWith(_filePmsSvc.GetMessageRootPath()))
                return _filePmsSvc.GetMessageRootPath();
            // Any other UNC path gives its server part; for example, \\host\share\a gives \\host.
            // A UNC path with no backslash after the server part makes Substring throw.
            if (path.StartsWith(@"\\"))
                return path.Substring(0, path.IndexOf('\\', 2));

            // A local path gives its drive root in lower case; for example, C:\Data\a.txt gives
            // c:\.
            return Path.GetPathRoot(path).ToLower();
        }
        public IFolder GenerateFolder(string path)
        {
            // Builds the folder from the disk, so the directory's current name and write time are
            // read at this point.
            return new FileFolder(null, path);
        }
        public IFolder GenerateFolder(IFolder parent, string path)
        {
            // The path is relative to the parent; for example, parent C:\a and "b" give C:\a\b.
            return new FileFolder(parent, Path.Combine(parent.FullPath, path));
        }
        public IFile GenerateFile(IFolder parent, string path)
        {
            return new RealFile(parent, path);
        }
        public void AddWorkSection(IFolder myComputer, char workDrive)
        {
            ((myComputer as MyComputer)).AddWorkDrive(workDrive);
        }
        public void RemoveWorkSection(IFolder myComputer)
        {
            ((myComputer as MyComputer)).RemoveWorkDrive();
        }

        /// <summary>
        /// Saves into the first search section child. When noLocal left no search section, the
        /// result is dropped.
        /// </summary>
        public void SaveSearchResult(IFolder myComputer, IEnumerable<IFile> result)
        {
            foreach (IFolder folder in myComputer.GetSubFolders())
            {
                if (folder.Type == FolderType.SearchSection)
                {
                    (folder as SearchSection).SaveResult(result);
                    break;
                }
            }
        }

        /// <summary>
        /// All three section tests throw ArgumentException for a null or empty path. The public and
        /// exchange tests compare case-sensitively against a freshly read root, while the private
        /// test compares case-insensitively against the root cached in the constructor.
        /// </summary>
        public bool IsPublicSectionItem(string path)
        {
            if (string.IsNullOrEmpty(path))
                throw new ArgumentException("path is empty/null");

            return path.StartsWith(_filePmsSvc.GetPublicRootPath());
        }
        public bool IsExchangeSectionItem(string path)
        {
            if (string.IsNullOrEmpty(path))
                throw new ArgumentException("path is empty/null");

            return path.StartsWith(_filePmsSvc.GetExchangeRootPath());
        }
        public bool IsPrivateSectionItem(string path)
        {
            if (string.IsNullOrEmpty(path))
                throw new ArgumentException("path is empty/null");

            return path.StartsWith(_privateRoot, StringComparison.CurrentCultureIgnoreCase);
        }


        public void Delete(IBasicFile file)
        {
            // Fixed nodes, such as the sections and the computer root, are refused before any disk
            // access.
            if (file.IsFixed)
                throw new InvalidOperationException(string.Format("Cannot delete fixed item:{0}", file.FullPath));

            if (file is IFile)
            {
                DeleteFile(file);
            }
            else
                if (file is IFolder)
                {
                    // The delete is recursive, so the folder is removed with all its contents.
                    Directory.Delete(file.FullPath, true);
                }
                else
                {
                    // Reached only for an item that is neither a file nor a folder.
                    throw new ArgumentException();
                }
        }
        private static void DeleteFile(IBasicFile file)
        {
            // A missing file is ignored rather than reported.
            if (File.Exists(file.FullPath))
            {
                // A read-only attribute is cleared first, since File.Delete fails on a read-only
                // file.
                if ((File.GetAttributes(file.FullPath) & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
                    File.SetAttributes(file.FullPath, FileAttributes.Normal);
                File.Delete(file.FullPath);
            }
        }

        public string CombineNewPath(string path, string newName)
        {
            // Example: C:\a\old.txt with "new.txt" gives C:\a\new.txt.
            return Path.Combine(Path.GetDirectoryName(path), newName);
        }
        public void Rename(IBasicFile file, string newName)
        {
            if (file.IsFixed)
                throw new InvalidOperationException(string.Format("Cannot rename fixed item:{0}", file.FullPath));
            // The name is checked before anything is moved, so a name with an invalid character
            // throws and nothing changes.
            InvalidCharCheck(newName);

            string newPath = CombineNewPath(file.FullPath, newName);
            if (file is IFile)
            {
                File.Move(file.FullPath, newPath);
            }
            else
                if (file is IFolder)
                {
                    Directory.Move(file.FullPath, newPath);
                }
                else
                {
                    throw new ArgumentException();
                }
        }

        public IFolder CreateFolder(IFolder parent, string folderName)
        {
            InvalidCharCheck(folderName);

            string path = Path.Combine(parent.FullPath, folderName);
            // Public section folders are created by the file manage service. Elsewhere, an
            // existing folder raises FileAlreadyExistException first, because
            // Directory.CreateDirectory on its own succeeds quietly when the folder already
            // exists.
            if (IsPublicSectionItem(path))
            {
                _fileMngSvc.CreateFolder(path);
            }
            else
            {
                if (Directory.Exists(path))
                    throw new FileAlreadyExistException();
                Directory.CreateDirectory(path);
            }

            // The returned node is read from the disk after creation, so it carries the real name
            // and time.
            return new FileFolder(parent, path);
        }

        public IEnumerable<IFileExtInfo> GetFileExtInfos(string path)
        {
            // Starting the thread and joining it at once makes this call synchronous. The caller
            // waits for the whole search, which covers only the given folder (searchSubFolder is
            // false) and passes no query text.
            FileExtInfoSearcher searcher = new FileExtInfoSearcher(_fileMngSvc, path, false, null);
            searcher.BeginSearch();
            searcher.WaitSearchDone();
            return searcher.Result;
        }
        public IEnumerable<IFileExtInfo2> GetFileExtInfos2(string path)
        {
            // Uses the same order as above, beginning and then waiting before Result is read.
            FileExtInfo2Searcher searcher = new FileExtInfo2Searcher(_fileMngSvc, path, false, null);
            searcher.BeginSearch();
            searcher.WaitSearchDone();
            return searcher.Result;
        }

        public void MoveFolder(IFolder src, IFolder tgt)
        {
            // Both ends are translated from the work drive to real paths first, and the target is
            // the source folder's name inside tgt.
            string srcPath = RealPath(src.FullPath);
            string tgtPath = RealPath(Path.Combine(tgt.FullPath, Path.GetFileName(srcPath)));
            // Only the source decides the route: a public section source goes through the file
            // manage service, and everything else through Directory.Move.
            if (IsPublicSectionItem(srcPath))
            {
                _fileMngSvc.MoveFile(srcPath, tgtPath);
            }
            else
            {
                Directory.Move(srcPath, tgtPath);
            }
        }
        public bool MoveFile(IFile srcFile, IFolder targetFolder, CancelProcessDelegate cancelProcessDelegate)
        {
            string srcPath = RealPath(srcFile.FullPath);
            string targetPath = RealPath(Path.Combine(targetFolder.FullPath, Path.GetFileName(srcPath)));

            // This test runs before the server tests, so a move within the private section is
            // always a plain File.Move. The target test uses the folder's path as given.
            if (IsPrivateSectionPath(srcPath) && IsPrivateSectionPath(targetFolder.FullPath))
            {
                File.Move(srcPath, targetPath);
                return true;
            }
            // Server to server goes through the file manage service, and local to local through
            // File.Move. A move between a server and a local path copies and then deletes the
            // source; if the copy is cancelled, it returns false and keeps the source.
            if (IsServerPath(srcPath) && IsServerPath(targetPath))
            {
                _fileMngSvc.MoveFile(srcPath, targetPath);
            }
            else
                if (!IsServerPath(srcPath) && !IsServerPath(targetPath))
                    File.Move(srcPath, targetPath);
                else 
                {
                    // cross server move
                    if(!CopyFile(srcFile, targetFolder, cancelProcessDelegate, false))
                        return false;
                    else
                        Delete(srcFile);
                }
            return true;
        }
        
        public bool CopyFile(IFile srcFile, IFolder targetFolder, CancelProcessDelegate cancelProcessDelegate, bool resume)
        {
            string srcPath = RealPath(srcFile.FullPath);
            string targetPath = RealPath(Path.Combine(targetFolder.FullPath, Path.GetFileName(srcPath)));
            
            // With two server paths, the choices come in this order. Resume uses the block loop;
            // large media files use a server copy with a hardlink; other files going into the
            // private section use the local block loop; the rest use a plain server copy. Any copy
            // with a local end uses a block loop.
            if (IsServerPath(srcPath) && IsServerPath(targetPath))
            {
                // both server file
                // copy via server copy interface
                if (resume)
                {
                    return ResumeCopyFile(srcPath, targetPath, COPY_BLOCKSIZE, cancelProcessDelegate);
                }

                // True only for files of at least 1 MiB with a listed media extension; see
                // NeedHardlink.
                bool hardlink = NeedHardlink(srcFile);

                if (!hardlink && IsPrivateSectionPath(targetPath))
                {
                    // using standard copy mode, instead of server copy servce
                    // for private section file use standad copy mode is more faster
                    return StandardCopyFile(srcPath, targetPath, COPY_BLOCKSIZE, cancelProcessDelegate);
                }

                return CopyServerFileToServer(srcPath, targetPath, cancelProcessDelegate, hardlink);
            }
            else
            {
                if (resume)
                    return ResumeCopyFile(srcPath, targetPath, COPY_BLOCKSIZE, cancelProcessDelegate);
                else
                    return StandardCopyFile(srcPath, targetPath, COPY_BLOCKSIZE, cancelProcessDelegate);
            }
        }

        private string ServerPathHead
        {
            get { return _serverPathHead; }
        }
        private bool IsServerPath(string path)
        {
            // A path counts as a server path when it starts with the server part of the public
            // root, compared case-insensitively. For example, with head \\srv, both \\SRV\x and
            // \\srv\y match.
            return path.StartsWith(_serverPathHead, StringComparison.CurrentCultureIgnoreCase);
        }
        private bool IsPrivateSectionPath(string path)
        {
            return path.StartsWith(_privateRoot, StringComparison.CurrentCultureIgnoreCase);
        }

        private string RealPath(string path)
        {
            // Work drive paths are rewritten only while that drive is mapped. Example: with work
            // drive W, W:\proj\a.mov becomes the work section root combined with proj\a.mov, since
            // Substring(3) drops the three characters "W:\".
            if (_driveMapSvc.IsMapped(_driveMapSvc.WorkSectionDrive))
                if (path.StartsWith(_driveMapSvc.WorkSectionDrive + ":", StringComparison.CurrentCultureIgnoreCase))
                    return Path.Combine(_driveMapSvc.WorkSectionRoot, path.Substring(3));

            return path;
        }
        private bool NeedHardlink(IFile file)
        {
            // Files under 1,048,576 bytes never use a hardlink.
            if (file.Size < 1024 * 1024)
                return false;

            // The extension is lower-cased, so .AVI matches the same way as .avi.
            string extName = Path.GetExtension(file.FullPath).ToLower();
            return extName == ".avi" || extName == ".mpg" || extName == ".mpeg" || extName == ".wav" || extName == ".mp3"
                || extName == ".mov" || extName == ".wmv" || extName == ".wma" || extName == ".mxf"
                || extName == ".mp4" || extName == ".rm" || extName == ".rmvb" || extName == ".m2p"
                || extName == ".h264" || extName == ".m2v" || extName == ".vob" || extName == ".omf";
        }

        private bool CopyServerFileToServer(string srcPath, string targetPath, CancelProcessDelegate cancelProcessDelegate, bool hardlink)
        {
            // The server copy runs as a mission, polled every 500 ms while it is processing. A
            // mission that is already finished when returned is not polled at all.
            IMission mission = _fileMngSvc.CopyFile(srcPath, targetPath, hardlink);
            while (mission.State == MissionState.Processing)
            {
                Thread.Sleep(500);
                mission = _fileMngSvc.GetMission(mission.Id);
                if (null != cancelProcessDelegate)
                {
                    // The delegate receives the mission's total and processed amounts; if it
                    // returns true, the mission is cancelled and the method returns false.
                    if (cancelProcessDelegate(mission.Total, mission.Process))
                    {
                        _fileMngSvc.CancelMission(mission.Id);
                        return false;
                    }
                }
            }

            // An error state becomes an IOException carrying the server's message; any other final
            // state counts as success.
            if (mission.State == MissionState.Error)
                throw new IOException(mission.ErrMsg);

            return true;
        }
        /// <summary>
        /// The loop reads until the end of the source; the cleanup removes a partial target left
        /// by a cancel or an error.
        /// </summary>
        private static bool StandardCopyFile(string srcPath, string targetPath, int blockSize, CancelProcessDelegate cancelProcessDelegate)
        {
            using (FileStream sourceStream = new FileStream(srcPath, FileMode.Open, FileAccess.Read))
            {
                long totalLength = sourceStream.Length;
                long processLength = 0;
                // Create mode truncates an existing target, so this copy always starts from zero.
                FileStream destStream = new FileStream(targetPath, FileMode.Create, FileAccess.Write);
                try
                {
                    byte[] buffer = new byte[blockSize];
                    int r;
                    // Example with the 524288-byte block and a 1,200,000-byte file: the reads
                    // return 524288, 524288, 151424 and 0. The delegate therefore sees 524288,
                    // 1048576, 1200000 and 1200000 processed bytes, and the zero-length read ends
                    // the loop.
                    do
                    {
                        r = sourceStream.Read(buffer, 0, blockSize);
                        destStream.Write(buffer, 0, r);
                        processLength += r;
                        if (null != cancelProcessDelegate)
                        {
                            if (cancelProcessDelegate(totalLength, processLength))
                                return false;
                        }
                    }
                    while (r > 0);
                    return true;
                }
                finally
                {
                    // The target is closed first so that it can be renamed and deleted.
                    destStream.Close();
                    if (processLength < totalLength)
                    {
                        // A target shorter than the source is renamed to a temporary name and then
                        // deleted; a complete copy is kept.
                        string tmpFile = targetPath + ".~valnevik~tmp";
                        File.Move(targetPath, tmpFile);
                        File.Delete(tmpFile);
                    }
                }
            }
        }
        private void InvalidCharCheck(string name)
        {
            // Any invalid file name character, such as '/', raises InvalidOperationException with
            // a resource message.
            if (name.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
                throw new InvalidOperationException(Resources.FileNameCannotIncludeFollowedChars);
        }
        private static bool ResumeCopyFile(string srcPath, string targetPath, int blockSize, CancelProcessDelegate cancelProcessDelegate)
        {
            using (FileStream sourceStream = new FileStream(srcPath, FileMode.Open, FileAccess.Read))
            {
                long totalLength = sourceStream.Length;
                long processLength = 0;

                bool resume = false;
                long resumeLength = 0;
                FileStream destStream;
                // An existing, non-empty target decides the mode. If it has the source's length,
                // the method returns true without copying; any other length is continued from
                // where it ends. A missing or empty target is copied from the start.
                if (File.Exists(targetPath))
                {
                    destStream = new FileStream(targetPath, FileMode.Open, FileAccess.Read);
                    resumeLength = destStream.Length;
                    destStream.Close();
                    if (resumeLength > 0)
                    {
                        if (resumeLength == totalLength)
                            return true;
                        resume = true;
                    }
                }
                if (resume)
                {
                    // resume mode
                    destStream = new FileStream(targetPath, FileMode.Open, FileAccess.ReadWrite);
                    try
                    {
                        // Both streams are placed at the existing length, so only the missing tail
                        // is read and appended.
                        sourceStream.Seek(resumeLength, SeekOrigin.Begin);
                        destStream.Seek(resumeLength, SeekOrigin.Begin);
                        byte[] buffer = new byte[blockSize];
                        int r;
                        do
                        {
                            r = sourceStream.Read(buffer, 0, blockSize);
                            destStream.Write(buffer, 0, r);
                            processLength += r;
                            if (null != cancelProcessDelegate)
                            {
                                // Progress counts only the remaining bytes; for example, a
                                // 1,000,000-byte source with 400,000 bytes already copied reports
                                // a total of 600,000.
                                if (cancelProcessDelegate(totalLength - resumeLength, processLength))
                                    return false;
                            }
                        }
                        while (r > 0);
                    }
                    finally
                    {
                        destStream.Close();
                        // If the tail is not fully written, the whole target is removed, including
                        // the part copied before this call.
                        if (processLength < totalLength - resumeLength)
                        {
                            String tmpFile = targetPath + ".~valnevik~tmp";
                            File.Move(targetPath, tmpFile);
                            File.Delete(tmpFile);
                        }
                    }
                }
                else
                {
                    // clear mode
                    destStream = new FileStream(targetPath, FileMode.Create, FileAccess.Write);
                    // Clear mode uses the same loop, progress and cleanup as StandardCopyFile.
                    try
                    {
                        byte[] buffer = new byte[blockSize];
                        int r;
                        do
                        {
                            r = sourceStream.Read(buffer, 0, blockSize);
                            destStream.Write(buffer, 0, r);
                            processLength += r;
                            if (null != cancelProcessDelegate)
                            {
                                if (cancelProcessDelegate(totalLength, processLength))
                                    return false;
                            }
                        }
                        while (r > 0);
                    }
                    finally
                    {
                        destStream.Close();
                        if (processLength < totalLength)
                        {
                            String tmpFile = targetPath + ".~valnevik~tmp";
                            File.Move(targetPath, tmpFile);
                            File.Delete(tmpFile);
                        }
                    }
                }
                return true;
            }
        }


        #region IFileSystemService 成员


        public bool IsSupportExtInfo2()
        {
            bool bConfigEnable = false;
            // The setting must read "true" or "false" for bool.Parse, which ignores case and
            // surrounding spaces. A missing or empty value counts as false, and any other text
            // throws FormatException.
            string s = ConfigurationManager.AppSettings.Get("EnableExtInfo2");
            if (!string.IsNullOrEmpty(s))
                bConfigEnable = bool.Parse(s);

            // Both the setting and the server's support are required.
            return bConfigEnable && _fileMngSvc.IsSupportExtInfo2();
        }

        #endregion

        /// <summary>
        /// Block size for the copy loops, 512 KiB.
        /// </summary>
        public const int COPY_BLOCKSIZE = 524288;
        private IDataStructProvideService _dataProvider;
        private IFileManageService _fileMngSvc;
        private IFilePermissionService _filePmsSvc;
        private ILogOnService _logOnSvc;
        private ITranslateAccountIdService _accountIdTransSvc;
        private IDriveMappingService _driveMapSvc;

        /// <summary>
        /// The server part of the public root, set once in the constructor and used by
        /// IsServerPath.
        /// </summary>
        private string _serverPathHead;
        private string _privateRoot;
    }
}
