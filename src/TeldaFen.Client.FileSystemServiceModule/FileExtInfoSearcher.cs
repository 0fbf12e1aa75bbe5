/*
 * Runs one extended-information search of the file manage service on a separate thread.
 * BeginSearch starts the thread, WaitSearchDone blocks until it ends, and only after that does
 * Result hold the answer.
 */
using System.Collections.Generic;
using System.Threading;

using TeldaFen.Interface;
using TeldaFen.Interface.Services;

namespace TeldaFen.Client.FileSystemServiceModule
{
    internal class FileExtInfoSearcher
    {
        public FileExtInfoSearcher(IFileManageService fileMngSvc, string path, bool searchSubFolder, string sql)
        {
            _fileMngSvc = fileMngSvc;
            _path = path;
            _searchSubFolder = searchSubFolder;
            _sql = sql;
        }

        public IEnumerable<IFileExtInfo> Result
        {
            // Null until the worker thread has finished.
            get { return _extInfoList; }
        }
        public void BeginSearch()
        {
            _thread = new Thread(WorkLoop);
            _thread.Start();
        }
        /// <summary>
        /// Must be called after BeginSearch, since the thread is created there.
        /// </summary>
        public void WaitSearchDone()
        {
            _thread.Join();
        }

        private void WorkLoop()
        {
            _extInfoList = _fileMngSvc.SearchFileExtInfos(_path, _searchSubFolder, _sql);
        }

        private IFileManageService _fileMngSvc;
        private string _path;
        private bool _searchSubFolder;
        private string _sql;
        private Thread _thread;
        private IEnumerable<IFileExtInfo> _extInfoList;
    }
}
