/*
 * Represents an entry that is off line, built entirely from values the caller supplies: parent,
 * path, last time, device serial and remote path. Nothing is read from the file's contents or
 * attributes, so the size is always zero. HasProperty is false and IsOffLined is true.
 */
using System;
using TeldaFen.Client.CatalogStation.Properties;
using TeldaFen.Interface;
using System.IO;

namespace TeldaFen.Client.CatalogStation
{
    /// <summary>
    /// 日志中被移走的已下线的数据
    /// </summary>
    class CatalogOffLineItem : IFile
    {
        private IFolder _parent;
        private string _path;
        private long _size;
        private DateTime _lastModifyTime = DateTime.MinValue;

        private string _serial;
        private string _remotePath;

        public CatalogOffLineItem(IFolder parent, string path, DateTime lastTime, string serial, string remotePath)
        {
            _parent = parent;
            // The FileInfo is used only to turn the path into an absolute one, resolved against
            // the current directory when relative; the file need not exist.
            _path = new FileInfo(path).FullName;
            _size = 0;
            _lastModifyTime = lastTime;
            _serial = serial;
            _remotePath = remotePath;
        }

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
            get
            {
                // Both values are needed for the formatted name. If either is null, the item shows
                // an empty name rather than a partly filled template.
                if (_serial != null && _remotePath != null)
                {
                    return string.Format(Resources.BackupDeviceFormat, _serial, _remotePath);
                }
                return "";
            }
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
            get { return false; }
        }

        bool IBasicFile.IsOffLined
        {
            get { return true; }
        }

        string IBasicFile.Server
        {
            get { return null; }
        }

        #endregion
    }
}
