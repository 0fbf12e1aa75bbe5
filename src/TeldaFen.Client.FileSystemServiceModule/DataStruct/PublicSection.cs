/*
 * Folder node for the public section rooted at a fixed path. Listing its folders adds a RecycleBin
 * for the trash path in front of the real subfolders. An IOException whose message contains the
 * network-access-denied text marks the section disconnected and yields empty results. That flag
 * then changes DisplayName, and any other IOException propagates.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace TeldaFen.Client.FileSystemServiceModule.DataStruct {
    class PublicSection : IFolder, IBasicFile {
        /// <summary>
        /// Set by either listing method on network access denial; this class never clears it, so
        /// the no-permission suffix stays once shown.
        /// </summary>
        protected bool _disconnected = false;
        private IFolder _parent;
        private string _path;
        private string _trashPath;
        private ITranslateAccountIdService _accountIdTransSvc;

        public PublicSection(IFolder parent, string path, string trashPath, ITranslateAccountIdService accountIdTransSvc) {
            _parent = parent;
            _path = path;
            _trashPath = trashPath;
            _accountIdTransSvc = accountIdTransSvc;
        }

        IEnumerable<IFolder> IFolder.GetSubFolders() {
            try {
                IList<IFolder> ret = FileFolder.AcquireSubFolders(this, _path);
                // Inserted at index 0 so the recycle bin always lists first, ahead of the real
                // subfolders.
                ret.Insert(0, new RecycleBin(this, _trashPath, _accountIdTransSvc));
                return ret;
            }
            catch (IOException ex) {
                // Recognition relies on the localized exception text, so on a system whose
                // messages are in another language this branch is not taken and the exception is
                // rethrown.
                if (ex.Message.Contains("拒绝网络访问")) {
                    _disconnected = true;
                    return EmptyListProvider.EmptyFolderList;
                }
                else
                    throw;
            }
        }

        IEnumerable<IFile> IFolder.GetSubFiles() {
            try {
                IList<IFile> files = FileFolder.AcquireSubFiles(this, _path);
                // The plain file list is passed on so ReadAllFileExtInfos can attach extended
                // information for files under this path before returning.
                return FileFolder.ReadAllFileExtInfos(_path, files);
            }
            catch (IOException ex) {
                if (ex.Message.Contains("拒绝网络访问")) {
                    _disconnected = true;
                    return EmptyListProvider.EmptyFileList;
                }
                else
                    throw;
            }
        }

        FolderType IFolder.Type {
            get { return FolderType.PublicSection; }
        }

        bool IFolder.IsSearchable {
            get { return true; }
        }

        string IBasicFile.DisplayName {
            // The section name gets the "(无权限)" suffix only after a listing has hit access denial.
            get { return SectionNames.PUBLIC + (_disconnected ? "(无权限)" : ""); }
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
