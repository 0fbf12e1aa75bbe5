/*
 * Snapshot of one file on disk: full path, last write time and length are read from a FileInfo
 * when built. They are read again only when the path is changed through IPathChangable. Extended
 * information objects are attached later by setters and stay null until then.
 */
using System;
using System.IO;
using TeldaFen.Interface.Services;
using TeldaFen.Interface;

namespace TeldaFen.Client.FileSystemServiceModule.DataStruct {
    class RealFile : IFile, IPathChangable {
        private IFolder _parent;
        private string _path;
        private long _size;
        private DateTime _lastModifyTime = DateTime.MinValue;
        private IFileExtInfo _extInfo;
        private IFileExtInfo2 _extInfo2;
        /// <summary>
        /// Builds a FileInfo from the path and defers to the other constructor.
        /// </summary>
        public RealFile(IFolder parent, string path):this(parent, new FileInfo(path)) { }
        public RealFile(IFolder parent, FileInfo file) {
            _parent = parent;
            SetByFileInfo(file);
        }

        /// <summary>
        /// Length throws FileNotFoundException if the file doesn't exist, so construction and
        /// SetPath both require an existing file.
        /// </summary>
        private void SetByFileInfo(FileInfo file) {
            _path = file.FullName;
            _lastModifyTime = file.LastWriteTime;
            _size = file.Length;
        }

        /// <summary>
        /// Optional; IFile.ExtInfo returns null until this is called.
        /// </summary>
        public void SetExtInfo(IFileExtInfo extInfo) {
            _extInfo = extInfo;
        }

        public void SetExtInfo2(IFileExtInfo2 extInfo) {
            _extInfo2 = extInfo;
        }

        string IBasicFile.DisplayName {
            get { return Path.GetFileName(_path); }
        }

        string IBasicFile.FullPath {
            get { return _path; }
        }

        IFolder IBasicFile.Parent {
            get { return _parent; }
        }

        DateTime IBasicFile.LastModifyTime {
            get { return _lastModifyTime; }
        }

        bool IBasicFile.IsFileSystemItem {
            get { return true; }
        }


        bool IBasicFile.IsFixed {
            get { return false; }
        }

        bool IBasicFile.HasProperty {
            get { return true; }
        }

        bool IBasicFile.IsOffLined {
            get { return false; }
        }


        string IBasicFile.Server {
            get { return null; }
        }


        long IFile.Size {
            get { return _size; }
        }

        IFileExtInfo IFile.ExtInfo {
            get { return _extInfo; }
        }

        IFileExtInfo2 IFile.ExtInfo2 {
            get { return _extInfo2; }
        }

        /// <summary>
        /// Re-reads name, time and size for the new path, so a renamed or moved file shows current
        /// values.
        /// </summary>
        void IPathChangable.SetPath(string path) {
            SetByFileInfo(new FileInfo(path));
        }
    }
}
