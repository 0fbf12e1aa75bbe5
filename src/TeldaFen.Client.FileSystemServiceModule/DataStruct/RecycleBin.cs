/*
 * Folder node for a trash directory, shown under the recycle-bin section name. Its subfolder
 * listing also passes the account-id translation service to FileFolder; its file listing does not.
 */
using System;
using System.Collections.Generic;

namespace TeldaFen.Client.FileSystemServiceModule.DataStruct {
    class RecycleBin : IFolder, IBasicFile {
        private IFolder _parent;
        private string _path;
        private ITranslateAccountIdService _accountIdTransSvc;

        public RecycleBin(IFolder parent, string path, ITranslateAccountIdService accountIdTransSvc) {
            _parent = parent;
            _path = path;
            _accountIdTransSvc = accountIdTransSvc;
        }

        IEnumerable<IFolder> IFolder.GetSubFolders() {
            // The three-argument overload receives the account-id translation service, which the
            // two-argument file listing below does not get.
            return FileFolder.AcquireSubFolders(this, _path, _accountIdTransSvc);
        }

        IEnumerable<IFile> IFolder.GetSubFiles() {
            return FileFolder.AcquireSubFiles(this, _path);
        }



        FolderType IFolder.Type {
            get { return FolderType.RecycleBin; }
        }

        bool IFolder.IsSearchable {
            get { return true; }
        }

        string IBasicFile.DisplayName {
            get { return SectionNames.RECYCLEBIN; }
        }

        string IBasicFile.FullPath {
            get { return _path; }
        }

        IFolder IBasicFile.Parent {
            get { return _parent; }
        }

        DateTime IBasicFile.LastModifyTime {
            get { return DateTime.MinValue; }
        }

        bool IBasicFile.IsFileSystemItem {
            get { return true; }
        }


        bool IBasicFile.IsFixed {
            get { return true; }
        }

        bool IBasicFile.HasProperty {
            // Unlike the drive and public section nodes, the recycle bin reports no properties.
            get { return false; }
        }

        bool IBasicFile.IsOffLined {
            get { return false; }
        }


        string IBasicFile.Server {
            get { return null; }
        }
    }
}
