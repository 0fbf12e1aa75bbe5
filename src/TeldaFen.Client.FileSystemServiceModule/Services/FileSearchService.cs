/*
 * Searches one or more paths for files that meet a condition and returns them as one list. Each
 * path is checked against the file system service: in a public, exchange or private section, a
 * local walk by RecursiveFileCollector is joined with metadata from FileExtInfoSearcher and, when
 * a second query is given, filtered again by FileExtInfo2Searcher. Other paths return the local
 * walk alone. Both services come in through the constructor and are only read afterwards.
 */
using System.Collections.Generic;
using Microsoft.Practices.CompositeUI;
using TeldaFen.Interface;
using TeldaFen.Interface.Services;
using TeldaFen.Client.Infrastructure.Interface;
using TeldaFen.Client.FileSystemServiceModule.DataStruct;

namespace TeldaFen.Client.FileSystemServiceModule.Services
{
    [Service(typeof(IFileSearchService), AddOnDemand = true)]
    public class FileSearchService : IFileSearchService
    {
        private IFileManageService _fileMngSvc;
        private IFileSystemService _fileSysSvc;

        public FileSearchService([ServiceDependency] IFileManageService fileMngSvc, [ServiceDependency] IFileSystemService fileSysSvc)
        {
            _fileMngSvc = fileMngSvc;
            _fileSysSvc = fileSysSvc;
        }

        #region IFileSearchService 成员

        /// <summary>
        /// Only a null or empty path means all drives; any other string, even whitespace, selects
        /// the given folder.
        /// </summary>
        FileSearchMode IFileSearchService.GetSearchMode(string path)
        {
            if (string.IsNullOrEmpty(path))
                return FileSearchMode.SearchAllDrive;
            return FileSearchMode.SearchGivenFolder;
        }

        /// <summary>
        /// For server-managed sections the local walk and the metadata query run in parallel. Only
        /// files found by both are returned, with the metadata attached.
        /// </summary>
        IEnumerable<IFile> IFileSearchService.Search(ISearchPath path, ISearchCondition cond, string extInfoSql, string extInfo2Sql)
        {
            List<IFile> result = new List<IFile>();
            // Results are appended path by path, with no de-duplication, so overlapping paths can
            // list a file twice.
            for (int i = 0; i < path.PathCount; i++)
            {
                string one = path.GetPath(i);
                if (_fileSysSvc.IsPublicSectionItem(one) || _fileSysSvc.IsExchangeSectionItem(one) || _fileSysSvc.IsPrivateSectionItem(one))
                {
                    FileExtInfoSearcher extInfoSearcher = new FileExtInfoSearcher(_fileMngSvc, one, cond.SearchSubFolder, extInfoSql);
                    // BeginSearch must come before the collector is built, or the two searches
                    // would not overlap.
                    extInfoSearcher.BeginSearch();

                    // Builds on this thread while the metadata query runs on its worker.
                    RecursiveFileCollector collector = new RecursiveFileCollector(one, cond);

                    extInfoSearcher.WaitSearchDone();

                    IFile searchResult;
                    List<IFile> hits = new List<IFile>();
                    // The loop follows the metadata results, so files on disk with no metadata row
                    // are left out, and hit order is the query's order.
                    foreach (IFileExtInfo extInfo in extInfoSearcher.Result)
                    {
                        // Matching is by exact path string, so the server's path spelling must
                        // equal FileInfo.FullName.
                        if (collector.Files.TryGetValue(extInfo.Path, out searchResult))
                        {
                            ((RealFile)searchResult).SetExtInfo(extInfo);
                            hits.Add(searchResult);
                        }
                    }
                    // A null or empty second query leaves the first query's hits as they are.
                    if (!string.IsNullOrEmpty(extInfo2Sql))
                    {
                        // A second query narrows this path's hits of the first query.
                        HashSet<IFile> firstHits = new HashSet<IFile>(hits);
                        hits.Clear();
                        FileExtInfo2Searcher extInfo2Searcher = new FileExtInfo2Searcher(_fileMngSvc, one, cond.SearchSubFolder, extInfo2Sql);
                        extInfo2Searcher.BeginSearch();
                        // Unlike the first query, this one is waited on at once, with nothing
                        // running beside it.
                        extInfo2Searcher.WaitSearchDone();
                        foreach (IFileExtInfo2 extInfo2 in extInfo2Searcher.Result)
                        {
                            // For example, a file in both queries is kept; one in the second query
                            // only is dropped.
                            if (collector.Files.TryGetValue(extInfo2.Path, out searchResult) && firstHits.Contains(searchResult))
                            {
                                ((RealFile)searchResult).SetExtInfo2(extInfo2);
                                hits.Add(searchResult);
                            }
                        }
                    }
                    result.AddRange(hits);
                }
                else
                {
                    // Outside managed sections only the local conditions apply, and extInfoSql and
                    // extInfo2Sql are ignored.
                    RecursiveFileCollector collector = new RecursiveFileCollector(one, cond);
                    result.AddRange(collector.Files.Values);
                }
            }

            // With a PathCount of zero the list is empty.
            return result;
        }

        #endregion
    }
}
