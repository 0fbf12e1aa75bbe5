/*
 * Presents one logical drive as a browsable folder node. Listing its folders and files goes
 * through the shared FileFolder helpers rooted at the drive's root directory. A drive that is not
 * ready yields the shared empty lists instead. The icon category comes from the drive type unless
 * the drive is flagged as the work drive.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace TeldaFen.Client.FileSystemServiceModule.DataStruct {
    class DiskDrive : IFolder, IBasicFile, IDriveInfoHolder {
        private IFolder _parent;
        private DriveInfo _drv;
        private bool _isWorkDrive;

        public DiskDrive(IFolder parent, DriveInfo drv, bool isWorkDrive) {
            _parent = parent;
            _isWorkDrive = isWorkDrive;
            _drv = drv;
        }

        /// <summary>
        /// Maps the system drive type to a folder category; any type not listed, such as Ram or
        /// Unknown, falls back to HardDrive.
        /// </summary>
        private FolderType DriveTypeToFolderType(DriveType drvType) {
            switch (drvType) {
                case DriveType.Network:
                    return FolderType.NetDrive;
                case DriveType.Fixed:
                    return FolderType.HardDrive;
                case DriveType.Removable:
                    return FolderType.RemovableDrive;
                case DriveType.CDRom:
                    return FolderType.CDDrive;
                default:
                    return FolderType.HardDrive;
            }
        }

        IEnumerable<IFolder> IFolder.GetSubFolders() {
            // Reading RootDirectory on a drive that isn't ready (for example an empty CD tray)
            // would fail, so readiness is checked before listing.
            if (!_drv.IsReady)
                return EmptyListProvider.EmptyFolderList;
            return FileFolder.AcquireSubFolders(this, _drv.RootDirectory.FullName);
        }

        IEnumerable<IFile> IFolder.GetSubFiles() {
            if (!_drv.IsReady)
                return EmptyListProvider.EmptyFileList;
            return FileFolder.AcquireSubFiles(this, _drv.RootDirectory.FullName);
        }

        bool IFolder.IsSearchable {
            get { return true; }
        }

        string IBasicFile.DisplayName {
            get { return _drv.Name; }
        }

        string IBasicFile.FullPath {
            get { return _drv.RootDirectory.FullName; }
        }

        FolderType IFolder.Type {
            // The work-drive flag takes priority, so a fixed drive chosen as workspace shows as
            // WorkSpace rather than HardDrive.
            get { return _isWorkDrive ? FolderType.WorkSpace : DriveTypeToFolderType(_drv.DriveType); }
        }

        IFolder IBasicFile.Parent {
            get { return _parent; }
        }

        DateTime IBasicFile.LastModifyTime {
            // Drives carry no modification time; MinValue stands for "none".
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

        DriveInfo IDriveInfoHolder.Info {
            get { return _drv; }
        }
    }
}
