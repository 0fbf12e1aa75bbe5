/*
 * Represents the search-results node in the folder tree as an IFolder that has no real path.
 * SaveResult replaces its file list and GetSubFiles hands that list out, so the node always shows
 * the latest saved search. It reports no subfolders, is not searchable itself, and counts as fixed
 * and as no file-system item.
 */
using System;
using System.Collections.Generic;
using TeldaFen.Client.Infrastructure.Interface;

namespace TeldaFen.Client.FileSystemServiceModule.DataStruct
{
    internal class SearchSection : IFolder
    {
        IFolder _parent;
        List<IFile> _result = new List<IFile>();

        public SearchSection(IFolder parent)
        {
            _parent = parent;
        }

        public void SaveResult(IEnumerable<IFile> result)
        {
            // Clearing first makes each call replace the previous result rather than add to it.
            _result.Clear();
            _result.AddRange(result);
        }

        #region IFolder 成员

        IEnumerable<IFolder> IFolder.GetSubFolders()
        {
            return EmptyListProvider.EmptyFolderList;
        }

        IEnumerable<IFile> IFolder.GetSubFiles()
        {
            // The live list is returned, not a copy, so a later SaveResult changes what an earlier
            // caller is enumerating.
            return _result;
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
