/*
 * Represents one file in the virtual attachment tree. At construction it copies the path, size and
 * last-modify time of a real IFile and then reports those values unchanged. Its parent
 * AttachmentFolder can be replaced later. Every capability flag is false and both extended-info
 * properties are null, so the item presents as a non-file-system entry.
 */
using System;
using System.IO;
using TeldaFen.Interface;

namespace TeldaFen.Client.AddMsgAttachmentServiceModule
{
    internal class AttachmentFile : IFile, IBasicFile
    {
        private AttachmentFolder _parent;
        private string _path;
        private long _size;
        private DateTime _lastModifyTime = DateTime.MinValue;

        /// <summary>
        /// Only values are taken from realFile; no reference to it is kept, so later changes to the
        /// source file are not reflected here.
        /// </summary>
        public AttachmentFile(AttachmentFolder parent, IFile realFile)
        {
            _parent = parent;
            _path = realFile.FullPath;
            _lastModifyTime = realFile.LastModifyTime;
            _size = realFile.Size;
        }

        /// <summary>
        /// AttachmentFolder.AddFile calls this when it moves a file. A null parent throws, so a
        /// file cannot be detached this way.
        /// </summary>
        public void SetParent(AttachmentFolder parent)
        {
            if (parent == null)
            {
#pragma warning disable 168
                string s = "parent";
                throw new ArgumentNullException(s);
#pragma warning restore 168
            }
            _parent = parent;
        }

        #region IFile ÉÅÉìÉoä÷êî
        public long Size {  get { return _size; } }
        public IFileExtInfo ExtInfo { get { return null; } }
        public IFileExtInfo2 ExtInfo2 { get { return null; } }
        #endregion

        #region IBasicFile ÉÅÉìÉoä÷êî
        /// <summary>
        /// The name is derived from the stored path, so "C:\a\b.txt" gives "b.txt".
        /// </summary>
        public string DisplayName { get { return Path.GetFileName(_path); } }
        public string FullPath { get { return _path; } }
        public IFolder Parent { get { return _parent; } }
        public DateTime LastModifyTime { get { return _lastModifyTime; } }
        public bool IsFileSystemItem { get { return false; } }
        public bool IsFixed { get { return false; } }
        public bool HasProperty { get { return false; } }
        public bool IsOffLined { get { return false; } }
        public string Server { get { return null; } }
        #endregion
    }
}
