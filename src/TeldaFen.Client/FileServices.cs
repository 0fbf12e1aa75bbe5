/*
 * Declares the client's contracts for working with files: building and changing the folder tree,
 * translating paths, choosing images, the clipboard, searching, mapping sections to drives and
 * naming accounts. Long transfers report through CancelProcessDelegate, which the move and copy
 * calls take and which stops them by returning true. Search takes an ISearchPath, whose paths are
 * read by index, and an ISearchCondition made of flag-guarded filters.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Forms;
using TeldaFen.Interface;

namespace TeldaFen.Client
{
    /// <summary>
    /// Reports the progress of a transfer; returning true cancels it.
    /// </summary>
    public delegate bool CancelProcessDelegate(long total, long process);

    public interface IFileSystemService
    {
        /// <summary>
        /// Builds the root folder of the tree; AddWorkSection, RemoveWorkSection and
        /// SaveSearchResult later take that same root as their myComputer argument.
        /// </summary>
        IFolder CreateMyComputer(bool createPrivateSection, bool noLocal);
        bool IsSame(IBasicFile a, IBasicFile b);
        string GetPathRoot(string path);
        IFolder GenerateFolder(string path);
        IFolder GenerateFolder(IFolder parent, string path);
        IFile GenerateFile(IFolder parent, string path);
        void AddWorkSection(IFolder myComputer, char workDrive);
        void RemoveWorkSection(IFolder myComputer);
        void SaveSearchResult(IFolder myComputer, IEnumerable<IFile> result);
        bool IsPublicSectionItem(string path);
        bool IsExchangeSectionItem(string path);
        bool IsPrivateSectionItem(string path);
        void Delete(IBasicFile file);
        string CombineNewPath(string path, string newName);
        void Rename(IBasicFile file, string newName);
        IFolder CreateFolder(IFolder parent, string folderName);
        IEnumerable<IFileExtInfo> GetFileExtInfos(string path);
        IEnumerable<IFileExtInfo2> GetFileExtInfos2(string path);
        void MoveFolder(IFolder src, IFolder tgt);
        /// <summary>
        /// Files are moved and copied with progress and cancel through the delegate, while
        /// MoveFolder takes no delegate, so a folder move cannot be cancelled this way.
        /// </summary>
        bool MoveFile(IFile srcFile, IFolder targetFolder, CancelProcessDelegate cancelProcessDelegate);
        bool CopyFile(IFile srcFile, IFolder targetFolder, CancelProcessDelegate cancelProcessDelegate, bool resume);
        bool IsSupportExtInfo2();
    }

    /// <summary>
    /// Turns real paths under the server's roots into the section names shown to the user.
    /// </summary>
    public interface IPathTranslateService
    {
        string ToDisplayPath(string realPath);
        string ToRealPath(string dispPath);
    }

    public interface IImageListProvider
    {
        ImageList ImageList { get; }
        /// <summary>
        /// The image index of the folder closed (Key) and open (Value).
        /// </summary>
        KeyValuePair<int, int> GetFolderImageIdx(IFolder folder);
        /// <summary>
        /// Key is the image index for the path and Value is the name of its file type.
        /// </summary>
        KeyValuePair<int, string> GetFileImageIdxAndTypeName(string path);
        int GetRecycleFileImageIdx(IRecycleFile file);
    }

    /// <summary>
    /// The values are the drop effects the shell writes into "Preferred DropEffect".
    /// </summary>
    public enum ClipBoardState
    {
        /// <summary>
        /// Null, with value 0, means no drop effect.
        /// </summary>
        Null = 0,
        Copied = 1,
        Moved = 2,
    }

    public interface IClipBoard
    {
        ClipBoardState State { get; }
        /// <summary>
        /// Callers cannot edit the items through this collection; Cut, Copy and Clear are the
        /// interface's ways to change them.
        /// </summary>
        ReadOnlyCollection<IBasicFile> Items { get; }
        void Clear();
        void Cut(IEnumerable<IBasicFile> items);
        void Copy(IEnumerable<IBasicFile> items);
    }

    public enum FileSearchMode
    {
        None,
        SearchAllDrive,
        SearchGivenFolder,
    }

    public interface ISearchPath
    {
        /// <summary>
        /// Paths are read one at a time, with GetPath taking an index below PathCount.
        /// </summary>
        int PathCount { get; }
        string GetPath(int index);
    }

    public interface ISearchCondition
    {
        bool SearchSubFolder { get; }
        PatternMatchMode MatchMode { get; }
        string Pattern { get; }
        /// <summary>
        /// Each time and length check flag goes with the From and To values that follow it, while
        /// the attribute flags stand alone.
        /// </summary>
        bool LastWriteTimeCheck { get; }
        System.DateTime LastWriteTimeFrom { get; }
        System.DateTime LastWriteTimeTo { get; }
        bool LastAccessTimeCheck { get; }
        System.DateTime LastAccessTimeFrom { get; }
        System.DateTime LastAccessTimeTo { get; }
        bool CreationTimeCheck { get; }
        System.DateTime CreationTimeFrom { get; }
        System.DateTime CreationTimeTo { get; }
        bool ReadOnlyCheck { get; }
        bool HiddenCheck { get; }
        bool SystemCheck { get; }
        bool ArchiveCheck { get; }
        bool LengthCheck { get; }
        long LengthFrom { get; }
        long LengthTo { get; }
    }

    public interface IFileSearchService
    {
        /// <summary>
        /// The mode tells whether a path calls for searching all drives, a given folder or nothing.
        /// </summary>
        FileSearchMode GetSearchMode(string path);
        IEnumerable<IFile> Search(ISearchPath path, ISearchCondition cond, string extInfoSql, string extInfo2Sql);
    }

    /// <summary>
    /// Maps the server's sections to drives. Drive letters have no meaning on every system, so a
    /// mapping may be only recorded.
    /// </summary>
    public interface IDriveMappingService
    {
        char PublicSectionDrive { get; }
        char PrivateSectionDrive { get; }
        char ExchangeSectionDrive { get; }
        char WorkSectionDrive { get; }
        string WorkSectionRoot { get; }
        bool IsMapped(char drive);
        void MapPublicSection();
        void MapPrivateSection();
        void MapExchangeSection();
        void MapWorkSection(string path);
        void Unmap(char drive);
        bool CanMapWorkDrive(IFolder folder);
    }

    public interface ITranslateAccountIdService
    {
        /// <summary>
        /// Turns user and role ids into their names for display.
        /// </summary>
        string GetUserName(int userId);
        string GetRoleName(int roleId);
        string UserSysNameToFullName(string sysUserName);
    }
}
