/*
 * Collects the files under a path that meet a search condition, and does all the work inside the
 * constructor. The condition's match mode becomes a wildcard for the directory walker, which
 * reports each file it finds. Each reported file is then tested against the time, attribute,
 * length and exact-name rules and stored under its full path, so Files is complete once the
 * constructor returns.
 */
using System.Collections.Generic;
using System.IO;
using TeldaFen.Client.FileSystemServiceModule.DataStruct;

namespace TeldaFen.Client.FileSystemServiceModule
{
    public class RecursiveFileCollector
    {
        ISearchCondition _cond;
        string _path;

        Dictionary<string, IFile> _files = new Dictionary<string, IFile>();
        public Dictionary<string, IFile> Files
        {
            get
            {
                return _files;
            }
        }

        public RecursiveFileCollector(string path, ISearchCondition cond)
        {
            _cond = cond;
            _path = path;
            RecursiveFileSearchor searchor = new RecursiveFileSearchor();
            searchor.FileFoundEvent += new RecursiveFileSearchor.FileFoundDelegate(searchor_FileFoundEvent);
            // The condition itself decides whether subfolders are walked.
            searchor.WalkDirectoryTree(new DirectoryInfo(_path), cond.SearchSubFolder, PickPattern(cond));
        }

        private void searchor_FileFoundEvent(FileInfo fi)
        {
            if (IsFileMatchCondition(fi, _cond))
            {
                // Stored under its full path; the wrapped file has no parent folder.
                _files.Add(fi.FullName, new RealFile(null, fi));
            }
        }

        /// <summary>
        /// Every enabled check must pass and disabled checks are ignored. Ranges include both ends:
        /// with LengthFrom 100 and LengthTo 200, a 200-byte file passes and a 201-byte file fails.
        /// </summary>
        private static bool IsFileMatchCondition(FileInfo file, ISearchCondition cond)
        {
            if (cond.LastWriteTimeCheck)
            {
                if (file.LastWriteTime < cond.LastWriteTimeFrom || file.LastWriteTime > cond.LastWriteTimeTo)
                    return false;
            }
            if (cond.LastAccessTimeCheck)
            {
                if (file.LastAccessTime < cond.LastAccessTimeFrom || file.LastAccessTime > cond.LastAccessTimeTo)
                    return false;
            }
            if (cond.CreationTimeCheck)
            {
                if (file.CreationTime < cond.CreationTimeFrom || file.CreationTime > cond.CreationTimeTo)
                    return false;
            }
            // An enabled attribute check requires the attribute to be set, so it cannot select
            // files that lack it.
            if (cond.ReadOnlyCheck)
            {
                if ((file.Attributes & FileAttributes.ReadOnly) != FileAttributes.ReadOnly)
                    return false;
            }
            if (cond.HiddenCheck)
            {
                if ((file.Attributes & FileAttributes.Hidden) != FileAttributes.Hidden)
                    return false;
            }
            if (cond.SystemCheck)
            {
                if ((file.Attributes & FileAttributes.System) != FileAttributes.System)
                    return false;
            }
            if (cond.ArchiveCheck)
            {
                if ((file.Attributes & FileAttributes.Archive) != FileAttributes.Archive)
                    return false;
            }
            if (cond.LengthCheck)
            {
                if (file.Length < cond.LengthFrom || file.Length > cond.LengthTo)
                    return false;
            }
            // NotEqual excludes only an exact name match, which is case-sensitive, because its
            // pattern is always "*.*".
            if (cond.MatchMode == PatternMatchMode.NotEqual)
            {
                if (file.Name == cond.Pattern)
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Turns the match mode into a file-system wildcard. For example, BeginWith "rep" gives
        /// "rep*" and Include gives "*rep*". An empty pattern matches all files.
        /// </summary>
        private static string PickPattern(ISearchCondition cond)
        {
            switch (cond.MatchMode)
            {
                case PatternMatchMode.Include:
                    if (!string.IsNullOrEmpty(cond.Pattern))
                        return "*" + cond.Pattern + "*";
                    return "*.*";
                case PatternMatchMode.Equal:
                    // Equal passes the pattern on as given, so any wildcard characters in it still
                    // act as wildcards.
                    if (!string.IsNullOrEmpty(cond.Pattern))
                        return cond.Pattern;
                    return "*.*";
                case PatternMatchMode.NotEqual:
                    return "*.*";
                case PatternMatchMode.BeginWith:
                    if (!string.IsNullOrEmpty(cond.Pattern))
                        return cond.Pattern + "*";
                    return "*.*";
                case PatternMatchMode.EndWith:
                    if (!string.IsNullOrEmpty(cond.Pattern))
                        return "*" + cond.Pattern;
                    return "*.*";
                default:
                    return "*.*";
            }
        }
    }
}
