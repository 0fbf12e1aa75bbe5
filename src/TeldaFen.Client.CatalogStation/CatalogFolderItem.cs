/*
 * Wraps a directory as an IFolder and supplies static helpers that list its children as further
 * catalog folder and file items. Each GetSubFolders or GetSubFiles call reads the disk again and
 * passes this folder as the parent of every child. The tree is therefore built one level at a
 * time, and nothing is cached.
 */
using System;
using System.Collections.Generic;
using TeldaFen.Interface;
using System.IO;

namespace TeldaFen.Client.CatalogStation
{
    /// <summary>
    /// 磁带内容文件夹项目
    /// </summary>
    internal class CatalogFolderItem : IFolder
    {
        private IFolder _parent;
        private string _name;
        private string _path;
        private DateTime _lastModifyTime = DateTime.MinValue;

        /// <summary>
        /// Does not touch the disk: the parent stays null, the path is kept as given, and the
        /// modify time is the moment of construction. The name comes from Path.GetFileName, so
        /// D:\tapes\A gives A, but D:\tapes\A\ with a trailing separator gives an empty name.
        /// </summary>
        public CatalogFolderItem(string path)
        {
            _name = Path.GetFileName(path);
            _path = path;
            _lastModifyTime = DateTime.Now;
        }

        public CatalogFolderItem(IFolder parent, string path)
            : this(parent, new DirectoryInfo(path))
        {

        }

        public CatalogFolderItem(IFolder parent, DirectoryInfo dir)
        {
            _parent = parent;
            SetByDir(dir);
        }

        private void SetByDir(DirectoryInfo dir)
        {
            _path = dir.FullName;
            _name = dir.Name;
            _lastModifyTime = dir.LastWriteTime;
        }

        #region IFolder 成员

        IEnumerable<IFolder> IFolder.GetSubFolders()
        {
            return AcquireSubFolders(this, _path);

        }

        IEnumerable<IFile> IFolder.GetSubFiles()
        {
            IList<IFile> files = AcquireSubFiles(this, _path);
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

        #region IBasicFile 成员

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
            get { return null;}
        }
        #endregion

        #region 工具方法

        public static IList<IFolder> AcquireSubFolders(IFolder parent, string path, ITranslateAccountIdService accountIdTransSvc)
        {
            var result = new List<IFolder>();
            try
            {
                var dir = new DirectoryInfo(path);
                foreach (DirectoryInfo sDir in dir.GetDirectories("*.*", SearchOption.TopDirectoryOnly))
                {
                    // Subdirectories with the Hidden attribute are left out of the result.
                    if ((sDir.Attributes & FileAttributes.Hidden) == 0)
                        result.Add(new CatalogFolderItem(parent, sDir));
                }
            }
            catch (UnauthorizedAccessException)
            {
                //获取文件夹不被允许时，忽略即可
            }
            // When listing is denied, GetDirectories throws before any item is added, so the
            // caller gets an empty list instead of an error. Other failures, such as a missing
            // directory, still propagate.
            return result;
        }
        public static IList<IFolder> AcquireSubFolders(IFolder parent, string path)
        {
            return AcquireSubFolders(parent, path, null);
        }

        public static IList<IFile> AcquireSubFiles(IFolder parent, string path)
        {
            var result = new List<IFile>();
            var dir = new DirectoryInfo(path);
            // Unlike the folder listing, hidden files are included and an access-denied error is
            // not caught, so it reaches the caller of GetSubFiles.
            foreach (FileInfo file in dir.GetFiles())
            {
                result.Add(new CatalogFileItem(parent, file));
            }
            return result;
        }

        #endregion
    }
}
