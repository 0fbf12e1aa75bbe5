/*
 * Acts as the fixed search node of the catalog tree, holding the latest search results and
 * splitting them into folders and files on demand. SaveResult replaces the stored list, and each
 * later GetSubFolders or GetSubFiles call filters that list by type, keeping the original order.
 * The node is not a file-system item, has an empty path and cannot itself be searched.
 */
using System;
using System.Collections.Generic;
using TeldaFen.Client.CatalogStation.Properties;
using TeldaFen.Client.Infrastructure.Interface;
using TeldaFen.Interface;

namespace TeldaFen.Client.CatalogStation
{
    internal class CatalogSearchSection : IFolder
    {
        private IFolder _parent;
        private List<IBasicFile> _result = new List<IBasicFile>();
        public CatalogSearchSection(IFolder parent)
        {
            _parent = parent;
        }

        public void SaveResult(IEnumerable<IBasicFile> result)
        {
            // Clearing first means a new search fully replaces the old one. AddRange enumerates
            // the source at once, so later changes to it are not seen, and a null argument throws
            // after the list has already been emptied.
            _result.Clear();
            _result.AddRange(result);
        }

        #region IFolder 成员

        IEnumerable<IFolder> IFolder.GetSubFolders()
        {
            List<IFolder> result = new List<IFolder>();
            foreach (IBasicFile node in _result)
            {
                // An item implementing both IFolder and IFile would be listed by both methods; one
                // implementing neither is never shown.
                if (node is IFolder)
                {
                    result.Add(node as IFolder);
                }
            }
            return result;
        }

        IEnumerable<IFile> IFolder.GetSubFiles()
        {
            List<IFile> result = new List<IFile>();
            foreach (IBasicFile node in _result)
            {
                if (node is IFile)
                {
                    result.Add(node as IFile);
                }
            }
            return result;
        }

        FolderType IFolder.Type
        {
            get { return FolderType.SearchSection; }
        }

        bool IFolder.IsSearchable
        {
            get { return false; }
        }

        #endregion

        #region IBasicFile 成员

        string IBasicFile.DisplayName
        {
            get { return SectionNames.SEARCH; }
        }

        string IBasicFile.FullPath
        {
            get { return ""; }
        }

        IFolder IBasicFile.Parent
        {
            get { return _parent; }
        }

        DateTime IBasicFile.LastModifyTime
        {
            get { return DateTime.MinValue; }
        }

        bool IBasicFile.IsFileSystemItem
        {
            get { return false; }
        }

        bool IBasicFile.IsFixed
        {
            get { return true; }
        }

        bool IBasicFile.HasProperty
        {
            get { return false; }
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
