/*
 * Forms the root of the folder tree, with no parent, path or files. Its children are fixed at
 * construction in this order: the local section unless noLocal is set, the public and exchange
 * sections, the private section when requested, and the search section only when local items are
 * shown. A work drive can be appended after them and later removed. GetSubFolders hands out the
 * live list, so these changes are visible to anyone already holding it.
 */
using System;
using System.Collections.Generic;
using System.IO;

using TeldaFen.Client.FileSystemServiceModule.Services;
using TeldaFen.Interface;

namespace TeldaFen.Client.FileSystemServiceModule.DataStruct
{
    internal class MyComputer : IFolder, IBasicFile
    {
        public MyComputer(string publicSectionPath, string exchangeSectionPath, string privateSectionPath, 
            string publicTrashPath, string exchangeTrashPath, string privateTrashPath, 
            bool createPrivateSection, ITranslateAccountIdService accountIdTransSvc, 
            IEnumerable<char> hideDrives, bool noLocal)
        {
            // Setting noLocal drops both the local section and the search section.
            if (!noLocal)
                _subFolders.Add(new LocalSection(this, hideDrives));

            _subFolders.Add(new PublicSection(this, publicSectionPath, publicTrashPath, accountIdTransSvc));
            _subFolders.Add(new ExchangeSection(this, exchangeSectionPath, exchangeTrashPath, accountIdTransSvc));
            if(createPrivateSection)
                _subFolders.Add(new PrivateSection(this, privateSectionPath, privateTrashPath, accountIdTransSvc));
            if(!noLocal)
                _subFolders.Add(new SearchSection(this));
        }

        public void AddWorkDrive(char driveLetter)
        {
            // The letter becomes a root such as "W:", and the true flag marks this DiskDrive as
            // the work drive, unlike the drives in the local section.
            _workDrive = new DiskDrive(this, new DriveInfo(driveLetter + ":"), true);
            _subFolders.Add(_workDrive);
        }
        public void RemoveWorkDrive()
        {
            // When no work drive was added, this removes nothing.
            _subFolders.Remove(_workDrive);
            _workDrive = null;
        }
        
        IEnumerable<IFolder> IFolder.GetSubFolders()
        {
            return _subFolders;
        }
        IEnumerable<IFile> IFolder.GetSubFiles()
        {
            return EmptyListProvider.EmptyFileList;
        }

        FolderType IFolder.Type
        {
            get
            {
                return FolderType.MyComputerSection;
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
            get { return SectionNames.COMPUTER; }
        }
        string IBasicFile.FullPath
        {
            get { return ""; }
        }
        IFolder IBasicFile.Parent
        {
            get
            {
                return null;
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

        private List<IFolder> _subFolders = new List<IFolder>();
        private IFolder _workDrive;
    }
}
