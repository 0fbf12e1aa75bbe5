/*
 * Represents one real directory as a tree node. The constructors read its name, full path and
 * write time from a DirectoryInfo, and the static helpers list its visible subfolders and its
 * files as FileFolder and RealFile nodes. When the directory is in the public or exchange section,
 * listing its files also merges in extra file information fetched through
 * FileSystemService.Instance. That instance must therefore exist before GetSubFiles runs.
 */
using System;
using System.Collections.Generic;
using System.IO;

using TeldaFen.Client.FileSystemServiceModule.Services;
using TeldaFen.Interface;

namespace TeldaFen.Client.FileSystemServiceModule.DataStruct
{
    internal class FileFolder : IFolder, IBasicFile, IPathChangable
    {
        /// <summary>
        /// Builds a node with no parent and without touching the disk. The name is the last path
        /// segment, which is empty for a path ending in a separator, and the time is the current
        /// time rather than the directory's.
        /// </summary>
        public FileFolder(string path)
        {
            _name = Path.GetFileName(path);
            _path = path;
            _lastModifyTime = DateTime.Now;
        }
        public FileFolder(IFolder parent, string path):this(parent, new DirectoryInfo(path))
        {
        }
        public FileFolder(IFolder parent, DirectoryInfo dir)
        {
            _parent = parent;
            SetByDir(dir);
        }
        /// <summary>
        /// The display name is set after SetByDir, so it replaces the directory name; for example,
        /// an account folder can show a translated full name.
        /// </summary>
        public FileFolder(IFolder parent, DirectoryInfo dir, string displayName)
        {
            _parent = parent;
            SetByDir(dir);
            _name = displayName;
        }
        private void SetByDir(DirectoryInfo dir)
        {
            _path = dir.FullName;
            _name = dir.Name;
            _lastModifyTime = dir.LastWriteTime;
        }
        IEnumerable<IFolder> IFolder.GetSubFolders()
        {
            // Passes no translation service, so subfolders show their directory names as they are.
            return AcquireSubFolders(this, _path);
        }
        IEnumerable<IFile> IFolder.GetSubFiles()
        {
            IList<IFile> files = AcquireSubFiles(this, _path);
            
            // Only public and exchange section paths carry extra file information; elsewhere the
            // plain listing is returned. Both tests throw ArgumentException on an empty path.
            if(!FileSystemService.Instance.IsPublicSectionItem(_path)
                && !FileSystemService.Instance.IsExchangeSectionItem(_path))
            {
                return files;
            }
            return ReadAllFileExtInfos(_path, files);
        }

        FolderType IFolder.Type
        {
            get
            {
                return FolderType.Folder;
            }
        }
        bool IFolder.IsSearchable
        {
            get
            {
                return true;
            }
        }

        string IBasicFile.DisplayName
        {
            get
            {
                return _name;
            }
        }
        string IBasicFile.FullPath
        {
            get
            {
                return _path;
            }
        }
        IFolder IBasicFile.Parent
        {
            get
            {
                return _parent;
            }
        }
        DateTime IBasicFile.LastModifyTime
        {
            get
            {
                return _lastModifyTime;
            }
        }
        bool IBasicFile.IsFileSystemItem
        {
            get { return true; }
        }
        bool IBasicFile.IsFixed
        {
            get { return false; }
        }
        bool IBasicFile.HasProperty { get { return true; } }
        bool IBasicFile.IsOffLined { get { return false; } }
        string IBasicFile.Server
        {
            get { return null; }
        }

        #region IPathChangable 成员

        /// <summary>
        /// Rereads name, path and time from the new directory, so a display name given at
        /// construction is replaced by the directory name.
        /// </summary>
        void IPathChangable.SetPath(string path)
        {
            SetByDir(new DirectoryInfo(path));
        }

        #endregion


        public static IList<IFolder> AcquireSubFolders(IFolder parent, string path, ITranslateAccountIdService accountIdTransSvc)
        {
            List<IFolder> result = new List<IFolder>();
            try
            {
                DirectoryInfo parentDir = new DirectoryInfo(path);
                foreach (DirectoryInfo dir in parentDir.GetDirectories("*.*", SearchOption.TopDirectoryOnly))
                {
                    // Hidden directories are skipped.
                    if ((dir.Attributes & FileAttributes.Hidden) == 0)
                    {
                        if (accountIdTransSvc == null)
                            result.Add(new FileFolder(parent, dir));
                        else
                        {
                            // Treats the directory name as a system user name and turns it into a
                            // full name for display.
                            string displayName = accountIdTransSvc.UserSysNameToFullName(dir.Name);
                            result.Add(new FileFolder(parent, dir, displayName));
                        }
                    }
                }
            }
            catch (UnauthorizedAccessException)
            {
            }

            // An access-denied error ends the listing and returns what was gathered, which is
            // empty when the directory itself can't be listed. Other errors, such as a missing
            // directory, propagate to the caller.
            return result;
        }
        public static IList<IFolder> AcquireSubFolders(IFolder parent, string path)
        {
            return AcquireSubFolders(parent, path, null);
        }
        public static IList<IFile> AcquireSubFiles(IFolder parent, string path)
        {
            List<IFile> result = new List<IFile>();

            DirectoryInfo parentDir = new DirectoryInfo(path);
            // Unlike the folder listing, hidden files are included and no error is caught.
            foreach (FileInfo file in parentDir.GetFiles())
            {
                result.Add(new RealFile(parent, file));
            }

            return result;
        }
        public static IEnumerable<IFile> ReadAllFileExtInfos(string path, IList<IFile> fileList)
        {
            // Files are keyed by full path. An info entry is applied only when its Path matches a
            // key exactly, because the default dictionary comparer is ordinal and case-sensitive.
            Dictionary<string, IFile> fileMap = new Dictionary<string,IFile>();
            foreach(var file in fileList)
            {
                fileMap.Add(file.FullPath, file);
            }
            IFile f = null;
            foreach (IFileExtInfo info in FileSystemService.Instance.GetFileExtInfos(path))
            {
                f = null;
                // The cast needs every listed entry to be a RealFile, which holds for lists built
                // by AcquireSubFiles.
                if (fileMap.TryGetValue(info.Path, out f))
                    ((RealFile)f).SetExtInfo(info);
            }
            // The second pass runs only when ExtInfo2 is both enabled in configuration and
            // supported by the server.
            if (FileSystemService.Instance.IsSupportExtInfo2())
            {
                foreach (IFileExtInfo2 info in FileSystemService.Instance.GetFileExtInfos2(path))
                {
                    f = null;
                    if (fileMap.TryGetValue(info.Path, out f))
                        ((RealFile)f).SetExtInfo2(info);
                }
            }
            // Returns the map's values, not the list that was passed in.
            return fileMap.Values;
        }

        private IFolder _parent;
        private string _name;
        private string _path;
        /// <summary>
        /// Every constructor overwrites this start value.
        /// </summary>
        private DateTime _lastModifyTime = DateTime.MinValue;
    }
}
