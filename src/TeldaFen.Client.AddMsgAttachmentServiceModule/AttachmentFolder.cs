/*
 * A folder node of the virtual attachment tree: it owns lists of child folders and files and links
 * upward to its parent. Children are either built from real items, taking only a name or file
 * metadata, or moved in from elsewhere, which rewires the child's parent. Removal matches children
 * by reference and throws when the child is absent. Enumeration returns fresh lists typed as the
 * interfaces, so callers never hold the internal collections. A folder has no path of its own; its
 * location comes only from its parent chain.
 */
using System;
using System.Collections.Generic;

namespace TeldaFen.Client.AddMsgAttachmentServiceModule
{
    internal class AttachmentFolder : IFolder, IBasicFile
    {
        private AttachmentFolder _parent;
        private string _name;
        private List<AttachmentFolder> _subFolders = new List<AttachmentFolder>();
        private List<AttachmentFile> _subFiles = new List<AttachmentFile>();

        public AttachmentFolder(AttachmentFolder parent, string name)
        {
            _parent = parent;
            _name = name;
        }

        /// <summary>
        /// Checks files first, then folders, using ordinal case-sensitive string equality, so
        /// "A.txt" and "a.txt" are different names. MsgAttachmentFileTree uses this to reject
        /// duplicate names at one level.
        /// </summary>
        public bool Include(string name)
        {
            foreach (IFile child in GetSubFiles())
            {
                if (child.DisplayName == name)
                    return true;
            }

            foreach (IFolder child in GetSubFolders())
            {
                if (child.DisplayName == name)
                    return true;
            }

            return false;
        }

        public AttachmentFile AddRealFile(IFile realFile)
        {
            AttachmentFile attachment = new AttachmentFile(this, realFile);
            _subFiles.Add(attachment);
            return attachment;
        }

        /// <summary>
        /// Only the name is taken; the real folder's contents are not added here.
        /// MsgAttachmentFileTree.AddFolder fills them in afterwards.
        /// </summary>
        public AttachmentFolder AddRealFolder(IFolder realFolder)
        {
            AttachmentFolder folder = new AttachmentFolder(this, realFolder.DisplayName);
            _subFolders.Add(folder);
            return folder;
        }

        /// <summary>
        /// The file is not removed from any earlier parent's list, so the caller must do that first
        /// or the file ends up listed in two folders.
        /// </summary>
        public void AddFile(AttachmentFile file)
        {
            file.SetParent(this);
            _subFiles.Add(file);
        }

        public void AddFolder(AttachmentFolder folder)
        {
            folder.SetParent(this);
            _subFolders.Add(folder);
        }

        /// <summary>
        /// Matches by reference, not by name, so a different object with the same name is left in
        /// place. Throws InvalidOperationException when the file is not a child of this folder.
        /// </summary>
        public void DeleteFile(AttachmentFile file)
        {
            for (int i = 0; i < _subFiles.Count; i++)
            {
                if (object.ReferenceEquals(_subFiles[i], file))
                {
                    _subFiles.RemoveAt(i);
                    return;
                }
            }
            throw new InvalidOperationException("AttachmentFile Not found");
        }

        public void DeleteFolder(AttachmentFolder folder)
        {
            for (int i = 0; i < _subFolders.Count; i++)
            {
                if (object.ReferenceEquals(_subFolders[i], folder))
                {
                    _subFolders.RemoveAt(i);
                    return;
                }
            }
            throw new InvalidOperationException("AttachmentFolder Not found");
        }

        public void SetParent(AttachmentFolder parent)
        {
            if (parent == null)
            {
                string s = "parent";
                throw new ArgumentNullException(s);
            }
            _parent = parent;
        }

        #region IFolder ÉÅÉìÉoä÷êî
        /// <summary>
        /// Copies into a new list, so deleting children while iterating the result does not disturb
        /// the enumeration.
        /// </summary>
        public IEnumerable<IFolder> GetSubFolders()
        {
            List<IFolder> list = new List<IFolder>();
            foreach (IFolder child in _subFolders)
                list.Add(child);

            return list;
        }
        public IEnumerable<IFile> GetSubFiles()
        {
            List<IFile> list = new List<IFile>();
            foreach (IFile file in _subFiles)
                list.Add(file);

            return list;
        }
        public FolderType Type { get { return FolderType.RootCollection; } }
        public bool IsSearchable { get { return false; } }
        #endregion

        #region IBasicFile ÉÅÉìÉoä÷êî
        public string DisplayName { get { return _name; } }
        /// <summary>
        /// Always empty because a virtual folder has no disk location. For this reason
        /// MsgAttachmentFileTree.Delete cannot match folders by FullPath.
        /// </summary>
        public string FullPath { get { return ""; } }
        public IFolder Parent { get { return _parent; } }
        public DateTime LastModifyTime { get { return DateTime.MinValue; } }
        public bool IsFileSystemItem { get { return false; } }
        public bool IsFixed { get { return false; } }
        public bool HasProperty { get { return false; } }
        public bool IsOffLined { get { return false; } }
        public string Server { get { return null; } }
        #endregion
    }
}
