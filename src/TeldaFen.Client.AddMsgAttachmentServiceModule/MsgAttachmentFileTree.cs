/*
 * Maintains a virtual attachment tree under a ROOT folder, plus a flat list of the outside items
 * that were added to it. An outside file becomes an AttachmentFile. An outside folder has its
 * whole subtree copied into new AttachmentFolders, and the tree remembers which outside item the
 * top copy came from so that Delete can find the matching list entry. Membership is decided by
 * walking parent links up to the current root, so items from before a Clear are no longer
 * included. GenerateUploadInfoList flattens the tree depth-first into source and target path
 * pairs.
 */
using System;
using System.Collections.Generic;

namespace TeldaFen.Client.AddMsgAttachmentServiceModule
{
    internal class MsgAttachmentFileTree : IMsgAttachmentFileTree
    {
        private AttachmentFolder _root = new AttachmentFolder(null, "ROOT");
        private List<IBasicFile> _basicList = new List<IBasicFile>();
        /// <summary>
        /// Maps each top-level copied folder to the outside folder it was made from. Only folders
        /// added directly through AddOutsideFile are keys here; their nested copies are not.
        /// </summary>
        private Dictionary<IBasicFile, IBasicFile> _addedFolders = new Dictionary<IBasicFile, IBasicFile>();

        public MsgAttachmentFileTree()
        {
        }

        public IFolder RootFolder { get { return _root; } }

        public List<IBasicFile> FileList { get { return _basicList; } }

        public void Clear()
        {
            // A new root replaces the old one instead of emptying it, so items still held from
            // before fail Include.
            _root = new AttachmentFolder(null, "ROOT");
            _basicList.Clear();
            _addedFolders.Clear();
        }

        /// <summary>
        /// Accepts only file-system items, and only when the target folder has no child with the
        /// same display name. Guard.ArgumentAssert first checks that parent belongs to this tree.
        /// </summary>
        public bool CanAddOutsideFile(IFolder parent, IBasicFile file)
        {
            Guard.ArgumentAssert(Include(parent), "");

            if (file.IsFileSystemItem == false)
                return false;

            AttachmentFolder folder = parent as AttachmentFolder;
            return (folder.Include(file.DisplayName) == false);
        }

        /// <summary>
        /// Any object that is not one of this module's wrapper types is rejected at once. For
        /// example, an AttachmentFile whose topmost ancestor is not the current _root returns
        /// false.
        /// </summary>
        public bool Include(IBasicFile file)
        {
            if ((file is AttachmentFile) == false && (file is AttachmentFolder) == false)
                return false;

            IFolder rootFolder = GetRootFolder(file);
            return rootFolder != null && object.ReferenceEquals(rootFolder, _root);
        }

        public IBasicFile AddOutsideFile(IFolder parent, IBasicFile file)
        {
            Guard.ArgumentAssert(Include(parent), "");
            Guard.ArgumentAssert(CanAddOutsideFile(parent, file), "");

            // FileList records the outside item itself, not the wrapper that is returned.
            _basicList.Add(file);

            if ( file is IFile)
            {
                return (parent as AttachmentFolder).AddRealFile(file as IFile);
            }
            else if (file is IFolder )
            {
                AttachmentFolder newFolder = AddFolder(parent as AttachmentFolder, file as IFolder);
                _addedFolders[newFolder] = file;
                return newFolder;
            }
            else
            {
                throw new InvalidOperationException("Neither IFile or IFolder");
            }
        }

        /// <summary>
        /// FileList entries for files are matched by FullPath, and only the first match is removed.
        /// Virtual folders always report an empty FullPath, so folders are matched by the outside
        /// item they were added from.
        /// </summary>
        public void Delete(IBasicFile file)
        {
            Guard.ArgumentAssert(Include(file), "");
            IBasicFile realFolder;
            // For a top-level copied folder, its outside source is removed from FileList and the
            // mapping is dropped.
            if (_addedFolders.TryGetValue(file, out realFolder))
            {
                _basicList.Remove(realFolder);
                _addedFolders.Remove(file);
            }
            else if ((file is AttachmentFolder) == false)
            {
                for (int i = 0; i < _basicList.Count; i++)
                {
                    if (_basicList[i].FullPath == file.FullPath)
                    {
                        _basicList.RemoveAt(i);
                        break;
                    }
                }
            }
            // Detaching the node from its parent also drops everything beneath it, because the
            // children hang only off this node.
            if (file is AttachmentFile)
            {
                (file.Parent as AttachmentFolder).DeleteFile(file as AttachmentFile);
            }
            else if (file is AttachmentFolder)
            {
                (file.Parent as AttachmentFolder).DeleteFolder(file as AttachmentFolder);
            }
            else
            {
                throw new InvalidOperationException("Neither AttachmentFile or AttachmentFolder");
            }
        }

        public List<IAttachmentFileUploadInfo> GenerateUploadInfoList()
        {
            List<IAttachmentFileUploadInfo> list = new List<IAttachmentFileUploadInfo>();
            GenerateUploadItems(_root, list);
            return list;
        }

        #region Private methods
        /// <summary>
        /// Recurses to the node with no parent. It returns null if that node is not a folder, for
        /// example a file created without a parent.
        /// </summary>
        private IFolder GetRootFolder(IBasicFile file)
        {
            if (file.Parent == null)
                return file as IFolder;

            return GetRootFolder(file.Parent);
        }

        /// <summary>
        /// Copies files before subfolders, recursively, so the copy mirrors the real folder's
        /// structure at the moment of adding. Later changes to the real folder are not picked up.
        /// </summary>
        private AttachmentFolder AddFolder(AttachmentFolder parent, IFolder realFolder)
        {
            AttachmentFolder newFolder = parent.AddRealFolder(realFolder);
            IEnumerable<IFile> files = realFolder.GetSubFiles();
            foreach (IFile child in files)
            {
                newFolder.AddRealFile(child);
            }

            IEnumerable<IFolder> folders = realFolder.GetSubFolders();
            foreach (IFolder child in folders)
            {
                AddFolder(newFolder, child);
            }

            return newFolder;
        }

        /// <summary>
        /// Depth-first: a folder's own files are listed before those of its subfolders. The foreach
        /// casts to AttachmentFile and AttachmentFolder, which succeed because only those types are
        /// ever inserted into the tree.
        /// </summary>
        private void GenerateUploadItems(AttachmentFolder folder, List<IAttachmentFileUploadInfo> list)
        {
            IEnumerable<IFile> files = folder.GetSubFiles();
            foreach (AttachmentFile file in files)
            {
                list.Add(new AttachmentFileUploadInfo(file));
            }
            IEnumerable<IFolder> folders = folder.GetSubFolders();
            foreach (AttachmentFolder sub in folders)
            {
                GenerateUploadItems(sub, list);
            }
        }
        #endregion
    }
}
