/*
 * Wraps one file on disk as an IFile for the catalog views. Its full path, last write time and
 * length are copied from a FileInfo once, at construction, so later changes on disk are not seen.
 * Both path constructors lead into the FileInfo one, and every property then reads the stored
 * fields or returns a fixed value.
 */
using System;
using TeldaFen.Interface;
using System.IO;

namespace TeldaFen.Client.CatalogStation
{
    /// <summary>
    /// 文件路径对象，封装统一的文件属性和操作接口路径对象
    /// 统一搜索路径和普通路径
    /// </summary>
    internal class CatalogFileItem : IFile 
    {
        private IFolder _parent;
        private string _path = null;
        private long _size = 0;
        private DateTime _lastModifyTime = DateTime.MinValue;

        #region 构造函数 / 实例化

        /// <summary>
        /// Leaves the parent null, so Parent returns null for items built this way.
        /// </summary>
        public CatalogFileItem(string path)
            : this(null, path)
        {
        }

        public CatalogFileItem(IFolder parent, string path)
            : this(parent, new FileInfo(path))
        {
        }

        public CatalogFileItem(IFolder parent, FileInfo file)
        {
            _parent = parent;
            SetByFileInfo(file);
        }

        private void SetByFileInfo(FileInfo file)
        {
            _path = file.FullName;
            _lastModifyTime = file.LastWriteTime;
            // FileInfo.Length reads the file system and throws FileNotFoundException when the path
            // does not exist or names a directory. Construction therefore fails for such paths
            // rather than producing a zero-size item.
            _size = file.Length;
        }
        #endregion

        #region IFile 成员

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

        #region IBasicFile 成员

        string IBasicFile.DisplayName
        {
            // The name is worked out from the stored full path on each read; for example,
            // C:\data\clip.mxf gives clip.mxf.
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
    }


}
