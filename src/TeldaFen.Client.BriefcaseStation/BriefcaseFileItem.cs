/*
 * Wraps one file on disk as an IFile and IBasicFile item, so folder listing and search code can
 * show it. Every constructor ends in SetByFileInfo, which copies the full path, write time and
 * length once. Later changes on disk are not reflected. Members with no file-system meaning return
 * fixed values or null.
 */
using System;
using System.IO;
using Microsoft.Win32;
using TeldaFen.Interface;

namespace TeldaFen.Client.BriefcaseStation
{
    // 这里实现 FolderItem 和 FileItem 是为了让 UIExtension 也能支持 FolderList 以及 Search 这类文件功能
    internal class BriefcaseFileItem
        : IFile
        , IBasicFile
    {
        /// <summary>
        /// An item built from a bare path has a null Parent.
        /// </summary>
        public BriefcaseFileItem(string path)
            : this(null, path)
        {
        }

        public BriefcaseFileItem(IFolder parent, string path)
            : this(parent, new FileInfo(path))
        {
        }

        public BriefcaseFileItem(IFolder parent, FileInfo file)
        {
            _parent = parent;
            // FileInfo.Length throws when the file does not exist, so the path must name an
            // existing file.
            SetByFileInfo(file);
        }

        void SetByFileInfo(FileInfo file)
        {
            _path = file.FullName;
            _lastModifyTime = file.LastWriteTime;
            _size = file.Length;
        }

        #region IFile Members

        long IFile.Size
        {
            get { return _size; }
        }

        IFileExtInfo IFile.ExtInfo
        {
            get { return null; }
        }

        IFileExtInfo2 IFile.ExtInfo2
        {
            get { return null; }
        }
        #endregion

        #region IBasicFile Members

        string IBasicFile.DisplayName
        {
            // The name is taken from the stored path on each call; for example, C:\a\b.txt gives
            // b.txt.
            get { return Path.GetFileName(_path); }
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

        string _path;
        long _size;
        DateTime _lastModifyTime = DateTime.MinValue;
        IFolder _parent;
    }
}
