/*
 * Represents the virtual node for local disks, which has no path and no files. It lists each drive
 * the system reports as a DiskDrive, unless the drive's letter is in the hide list given at
 * construction. Being fixed, it is refused by Delete and Rename.
 */
using System;
using System.Collections.Generic;
using System.IO;

using TeldaFen.Interface;

namespace TeldaFen.Client.FileSystemServiceModule.DataStruct
{
    internal class LocalSection : IFolder, IBasicFile
    {
        private IFolder _parent;
        private List<char> _hideDrives;

        public LocalSection(IFolder parent, IEnumerable<char> hideDrives)
        {
            _parent = parent;
            // The list is copied, so later changes to the caller's sequence have no effect.
            _hideDrives = new List<char>(hideDrives);
        }

        IEnumerable<IFolder> IFolder.GetSubFolders()
        {
            IList<IFolder> result = new List<IFolder>();

            foreach (DriveInfo driveInfo in DriveInfo.GetDrives())
            {
                // Compares the first character of the drive name, for example 'D' from "D:\",
                // case-sensitively against the hide list.
                if (!_hideDrives.Contains(driveInfo.Name[0]))
                    result.Add(new DiskDrive(this, driveInfo, false));
            }

            return result;
        }
        IEnumerable<IFile> IFolder.GetSubFiles()
        {
            return EmptyListProvider.EmptyFileList;
        }

        FolderType IFolder.Type
        {
            get
            {
                return FolderType.Local;
            }
        }
        bool IFolder.IsSearchable
        {
            get
            {
                return false;
            }
        }

        string IBasicFile.DisplayName
        {
            get { return SectionNames.LOCAL; }
        }
        string IBasicFile.FullPath
        {
            // An empty path, together with IsFileSystemItem being false, marks a node that is not
            // on the file system.
            get { return ""; }
        }
        IFolder IBasicFile.Parent
        {
            get
            {
                return _parent;
            }
        }
        DateTime IBasicFile.LastModifyTime
        {
            get
            {
                return DateTime.MinValue;
            }
        }
        bool IBasicFile.IsFileSystemItem
        {
            get { return false; }
        }
        bool IBasicFile.IsFixed {
            get { return true; }
        }
        bool IBasicFile.HasProperty { get { return false; } }
        bool IBasicFile.IsOffLined { get { return false; } }
        string IBasicFile.Server
        {
            get { return null; }
        }
    }
}
