/*
 * Represents an entry whose data sits on another server, holding only the parent, path and server
 * name given to the constructor. Nothing is read from disk: the size stays zero and the modify
 * time stays DateTime.MinValue. The item reports itself as off line with no properties and exposes
 * the server name through Server.
 */
using System;
using TeldaFen.Client.CatalogStation.Properties;
using TeldaFen.Interface;

namespace TeldaFen.Client.CatalogStation
{
    /// <summary>
    /// 位于其他服务器上的数据
    /// </summary>
    class CatalogOtherServerItem : IFile
    {
        private IFolder _parent;
        private string _path;
        private long _size;
        private DateTime _lastModifyTime = DateTime.MinValue;

        private string _server;

        public CatalogOtherServerItem(IFolder parent, string path, string server)
        {
            _parent = parent;
            // Unlike the off-line item, the path is stored exactly as given, without being made
            // absolute.
            _path = path;
            _size = 0;
            _server = server;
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
            get {
                // Returns an empty name when either the server or the path is null, so the format
                // string is filled only when both parts are present.
                if (_server != null && _path != null)
                {
                    return string.Format(Resources.OtherServerFormat, _server, _path);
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
            get { return _server; }
        }

        #endregion
    }
}
