/*
 * Wraps a directory as an IFolder and IBasicFile item, and gives static helpers that list its
 * direct children as new folder and file items. GetSubFolders and GetSubFiles read the directory's
 * current contents on every call. Each child gets this item as its parent, so a child can walk
 * back up the tree. Nothing is cached between calls.
 */
namespace TeldaFen.Client.BriefcaseStation
{
    using System;
    using System.IO;
    using System.Collections.Generic;

    // 这里实现 FolderItem 和 FileItem 是为了让 UIExtension 也能支持 FolderList 以及 Search 这类文件功能
    internal class BriefcaseFolderItem
         : IFolder
            , IBasicFile
    {
        /// <summary>
        /// With only a path, there is no parent, and the modify time is the current time rather
        /// than the directory's own. The path is stored as given and is not made absolute. A
        /// trailing separator, as in C:\a\, gives an empty name.
        /// </summary>
        public BriefcaseFolderItem(string path)
        {
            _name = Path.GetFileName(path);
            _path = path;

            _lastModifyTime = DateTime.Now;
        }

        public BriefcaseFolderItem(IFolder parent, string path)
            : this(parent, new DirectoryInfo(path))
        {
        }

        public BriefcaseFolderItem(IFolder parent, DirectoryInfo dir)
        {
            _parent = parent;
            SetByDir(dir);
        }
 
        void SetByDir(DirectoryInfo dir)
        {
            // FullName makes the stored path absolute, unlike the path-only constructor.
            _path = dir.FullName;
            _name = dir.Name;
            _lastModifyTime = dir.LastWriteTime;
        }
        #region IFolder Members

        IEnumerable<IFolder> IFolder.GetSubFolders()
        {
            return AcquireSubFolders((IFolder)this, _path);
        }

        IEnumerable<IFile> IFolder.GetSubFiles()
        {
            var files = AcquireSubFiles(this, _path);
            return files;
        }

        FolderType IFolder.Type
        {
            get { return FolderType.Folder; }
        }

        bool IFolder.IsSearchable
        {
            get { return true; }
        }

        #endregion

        #region IBasicFile Members

        string IBasicFile.DisplayName
        {
            get { return _name; }
        }

        string IBasicFile.FullPath
        {
            get { return _path; }
        }

        IFolder IBasicFile.Parent
        {
            get { return _parent; }
        }

        DateTime IBasicFile.LastModifyTime
        {
            get { return _lastModifyTime; }
        }

        bool IBasicFile.IsFileSystemItem
        {
            get { return true; }
        }

        bool IBasicFile.IsFixed
        {
            get { return false; }
        }

        bool IBasicFile.HasProperty
        {
            get { return true; }
        }

        bool IBasicFile.IsOffLined
        {
            get { return false; }
        }

        string IBasicFile.Server
        {
            get { return null; }
        }
        #endregion

        #region public static

        /// <summary>
        /// Returns only the immediate subdirectories. If access is denied partway through, whatever
        /// was gathered before the exception is returned, which may be an empty list.
        /// </summary>
        public static IList<IFolder> AcquireSubFolders(IFolder parent, string path, ITranslateAccountIdService accountIdTransSvc)
        {
            List<IFolder> folders= new List<IFolder>();

            try
            {
                var folder = new DirectoryInfo(path);
                foreach (var dir in folder.GetDirectories("*.*", SearchOption.TopDirectoryOnly))
                {
                    // The attributes are a bit mask, so a directory that is both hidden and system
                    // is also skipped.
                    if ((dir.Attributes & FileAttributes.Hidden) != 0)
                        continue;

                    folders.Add(new BriefcaseFolderItem(parent, dir));
                }
            }
            catch (UnauthorizedAccessException)
            {
                // 无权存取时不用特殊处理
            }
            return folders;
        }

        public static IList<IFolder> AcquireSubFolders(IFolder parent, string path)
        {
            return AcquireSubFolders(parent, path, null);
        }

        /// <summary>
        /// Nothing is caught here, unlike in AcquireSubFolders, so access or missing-directory
        /// errors reach the caller. Hidden files are included.
        /// </summary>
        public static IList<IFile> AcquireSubFiles(IFolder parent, string path)
        {
            var imagesFiles = new List<IFile>();

            var f = new DirectoryInfo(path);    // 这里不用处理UNCPath权限问题，在上级目录已经获取过了
            foreach (var g in f.GetFiles())
            {
                imagesFiles.Add(new BriefcaseFileItem(parent, g));
            }

            return imagesFiles;
        }

        #endregion

        string _name;
        string _path;
        IFolder _parent;
        DateTime _lastModifyTime = DateTime.MinValue;
    }
}
