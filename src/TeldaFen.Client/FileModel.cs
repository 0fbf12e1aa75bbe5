using System;
using System.Collections.Generic;
using System.IO;
using TeldaFen.Interface;

namespace TeldaFen.Client
{
    /// <summary>
    /// An item of the file tree: a file, a folder or a section.
    /// </summary>
    public interface IBasicFile
    {
        string DisplayName { get; }
        string FullPath { get; }
        string Server { get; }
        IFolder Parent { get; }
        DateTime LastModifyTime { get; }
        bool IsFileSystemItem { get; }
        bool IsFixed { get; }
        bool HasProperty { get; }
        bool IsOffLined { get; }
    }

    public interface IFolder : IBasicFile
    {
        IEnumerable<IFolder> GetSubFolders();
        IEnumerable<IFile> GetSubFiles();
        FolderType Type { get; }
        bool IsSearchable { get; }
    }

    public interface IFile : IBasicFile
    {
        long Size { get; }
        IFileExtInfo ExtInfo { get; }
        IFileExtInfo2 ExtInfo2 { get; }
    }

    /// <summary>
    /// The value of a folder type is the index of its image in the image list provider.
    /// </summary>
    public enum FolderType
    {
        None = 0,
        Folder = 1,
        HardDrive = 2,
        NetDrive = 3,
        RemovableDrive = 4,
        CDDrive = 5,
        RecycleBin = 6,
        MyComputerSection = 7,
        Local = 8,
        PublicSection = 9,
        PrivateSection = 10,
        ExchangeSection = 11,
        SearchSection = 12,
        RootCollection = 13,
        WorkSpace = 15,
        AFPMount = 16,
    }

    /// <summary>
    /// The names the sections and trash roots are shown under.
    /// </summary>
    public static class SectionNames
    {
        public const string COMPUTER = "Computer";
        public const string LOCAL = "Local";
        public const string PUBLIC = "Public";
        public const string EXCHANGE = "Exchange";
        public const string PRIVATE = "Private";
        public const string MESSAGE = "Message";
        public const string WORK = "Work";
        public const string SEARCH = "Search";
        public const string RECYCLEBIN = "Recycle Bin";
        public const string PUBLIC_TRASH = "Public Trash";
        public const string EXCHANGE_TRASH = "Exchange Trash";
        public const string PRIVATE_TRASH = "Private Trash";
        public const string TRASH_ROOT = "Trash";
    }

    public interface IPathChangable
    {
        void SetPath(string path);
    }

    public interface IDriveInfoHolder
    {
        DriveInfo Info { get; }
    }
}
