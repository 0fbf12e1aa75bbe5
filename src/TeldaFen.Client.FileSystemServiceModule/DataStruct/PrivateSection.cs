/*
 * Exposes a private storage root as a fixed, searchable folder node whose listings come from
 * FileFolder helpers over the stored path. Each GetSubFolders call builds a fresh RecycleBin from
 * the trash path and account service, while file listing passes the helper's result through
 * unchanged; the remaining properties return constants apart from path and parent.
 */
using System;
using System.Collections.Generic;

namespace TeldaFen.Client.FileSystemServiceModule.DataStruct {
    /// <summary>
    /// The user's private area. Like the public section, its recycle bin is listed first, but I/O
    /// errors are not caught here.
    /// </summary>
    class PrivateSection : IFolder, IBasicFile {
        private IFolder _parent;
        private string _path;
        private string _trashPath;
        private ITranslateAccountIdService _accountIdTransSvc;

        /// <summary>
        /// Values are stored without checks; the trash path and account service are used only when
        /// GetSubFolders builds a recycle bin.
        /// </summary>
        public PrivateSection(IFolder parent, string path, string trashPath, ITranslateAccountIdService accountIdTransSvc) {
            _parent = parent;
            _path = path;
            _trashPath = trashPath;
            _accountIdTransSvc = accountIdTransSvc;
        }

        IEnumerable<IFolder> IFolder.GetSubFolders() {
            IList<IFolder> ret = FileFolder.AcquireSubFolders(this, _path);
            // The recycle bin is always inserted ahead of the real subfolders.
            ret.Insert(0, new RecycleBin(this, _trashPath, _accountIdTransSvc));
            return ret;
        }

        IEnumerable<IFile> IFolder.GetSubFiles() {
            // No entry is prepended here and no extended file info is read for the results.
            return FileFolder.AcquireSubFiles(this, _path);
        }

        FolderType IFolder.Type {
            get { return FolderType.PrivateSection; }
        }

        bool IFolder.IsSearchable {
            get { return true; }
        }

        string IBasicFile.DisplayName {
            get { return SectionNames.PRIVATE; }
        }

        string IBasicFile.FullPath {
            get { return _path; }
        }

        IFolder IBasicFile.Parent {
            get { return _parent; }
        }

        DateTime IBasicFile.LastModifyTime {
            // With no time of its own, the section reports the minimum date.
            get { return DateTime.MinValue; }
        }

        bool IBasicFile.IsFileSystemItem {
            get { return true; }
        }


        bool IBasicFile.IsFixed {
            get { return true; }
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
    }
}
