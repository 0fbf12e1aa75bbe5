/*
 * Runs one SearchFileExtInfos2 query on its own thread: BeginSearch starts the thread,
 * WaitSearchDone joins it, and Result holds the service's answer after that. BeginSearch must come
 * before WaitSearchDone, and Result should be read only after the join.
 */
using System.Collections.Generic;
using TeldaFen.Interface.Services;
using TeldaFen.Interface;
using System.Threading;

namespace TeldaFen.Client.FileSystemServiceModule
{
    class FileExtInfo2Searcher
    {
        private IFileManageService _fileMngSvc;
        private string _path;
        private bool _searchSubFolder;
        private string _sql;
        private Thread _thread;

        IEnumerable<IFileExtInfo2> _extInfoList;
        public IEnumerable<IFileExtInfo2> Result
        {
            get
            {
                return _extInfoList;
            }
        }

        public FileExtInfo2Searcher(IFileManageService fileMngSvc, string path, bool searchSubFolder, string sql)
        {
            _fileMngSvc = fileMngSvc;
            _path = path;
            _searchSubFolder = searchSubFolder;
            _sql = sql;
        }

        public void BeginSearch()
        {
            _thread = new Thread(WorkLoop);
            _thread.Start();
        }

        public void WaitSearchDone()
        {
            _thread.Join();
        }

        private void WorkLoop()
        {
            // Only the worker thread writes this field; the Join in WaitSearchDone makes the write
            // visible to the caller.
            _extInfoList = _fileMngSvc.SearchFileExtInfos2(_path, _searchSubFolder, _sql);
        }
    }
}
