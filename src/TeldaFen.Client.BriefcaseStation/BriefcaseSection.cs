/*
 * Shows a stored list of items as one fixed, virtual folder with no file-system path. The caller
 * fills it with SaveResult. The explicit IFolder methods then split that list into sub-folders and
 * sub-files by runtime type. The remaining IBasicFile members return constants, except Parent,
 * which returns whatever folder was passed to the constructor (the layout presenter passes null).
 */
namespace TeldaFen.Client.BriefcaseStation
{
    using System;
    using System.Collections.Generic;
    using TeldaFen.Client.Infrastructure.Interface;

    class BriefcaseSection : IFolder
    {
        private IFolder _parent;

        /// <summary>
        /// Starts empty, so both listing methods return empty lists until SaveResult is first
        /// called.
        /// </summary>
        private List<IBasicFile> _result = new List<IBasicFile>();

        public BriefcaseSection(IFolder parent)
        {
            _parent = parent;
        }
        public void SaveResult(IEnumerable<IBasicFile> result)
        {
            // Clearing first makes each call a replacement rather than an append, so repeated
            // refreshes do not pile up duplicates.
            _result.Clear();
            _result.AddRange(result);
        }

        #region IFolder 成员

        IEnumerable<IFolder> IFolder.GetSubFolders()
        {
            List<IFolder> subFolders = new List<IFolder>();

            // A new list is built on every call. An item that implements both IFolder and IFile
            // appears in both listings, and an item that implements neither appears in none.
            foreach (var file in _result)
            {
                if (file is IFolder)
                    subFolders.Add(file as IFolder);
            }

            return subFolders;
        }

        IEnumerable<IFile> IFolder.GetSubFiles()
        {
            List<IFile> subFiles = new List<IFile>();

            foreach (var file in _result)
            {
                if(file is IFile)
                    subFiles.Add(file as IFile);
            }

            return subFiles;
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
            get { return "";}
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
