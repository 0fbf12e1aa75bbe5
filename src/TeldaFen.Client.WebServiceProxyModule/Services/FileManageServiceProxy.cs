/*
 * Implements IFileManageService on the client by forwarding most calls to a file-management web
 * service held in _fileMngWS, after mapping client paths through
 * ConfigProvideService.Instance.ToServerPath. Web entities returned by the service are turned into
 * native interface types by EntityConverter, and list results are rebuilt into new lists that drop
 * null items. Folder creation instead works on the local file system, and the immutable-flag calls
 * first pass through CanSetImmutable, which checks the path against the public and exchange roots
 * from the injected permission service.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using TeldaFen.Interface;
using Microsoft.Practices.CompositeUI;
using TeldaFen.Interface.Services;
using System.IO;

using AspectSharp.Weaving;
using TeldaFen.Client.WebServiceProxyModule.Constants;
using TeldaFen.Client.WebServiceProxyModule.FileMngWS;

namespace TeldaFen.Client.WebServiceProxyModule.Services
{
    /// <summary>
    /// Proxies file operations to the remote file-management web service, converting client paths
    /// with ToServerPath before each call; folder creation is local.
    /// </summary>
    public class FileManageServiceProxy : IFileManageService
    {
        #region Member Fields

        private IDataStructProvideService _dataProvider;
        private ILogOnService _logOnSvc;
        private IFilePermissionService _filePmsSvc;
        /// <summary>
        /// Holds the FileManageService proxy; every remote call in this class goes through its
        /// Service property.
        /// </summary>
        private WebServiceHolder<FileManageService> _fileMngWS = new WebServiceHolder<FileManageService>();

        #endregion Member Fields
        #region Constructors

        /// <summary>
        /// The [ServiceDependency] parameters are supplied by the CompositeUI container when it
        /// builds this service.
        /// </summary>
        public FileManageServiceProxy([ServiceDependency]IDataStructProvideService dataProvider, [ServiceDependency]ILogOnService logOnSvc,
            [ServiceDependency]IFilePermissionService filePmsSvc)
        {
            _dataProvider = dataProvider;
            _logOnSvc = logOnSvc;
            _filePmsSvc = filePmsSvc;
        }

        #endregion


        #region IFileManageService Members

        /// <summary>
        /// Runs against the local file system with the path as given, without ToServerPath; an
        /// existing folder raises InvalidOperationException instead of being reused, so callers
        /// that may repeat the call must check first.
        /// </summary>
        public virtual void CreateFolder(string path)
        {
            if (Directory.Exists(path))
            {
                throw new InvalidOperationException(string.Format("Folder <{0}> already exist", path));
            }
            Directory.CreateDirectory(path);
        }

        public virtual void RenameFile(string path, string newName)
        {
            throw new NotImplementedException("Not impl : RenameFile()");
        }

        public virtual void MoveFile(string path, string targetPath)
        {
            // Both source and target are converted to server paths, and the move itself happens on
            // the server.
            this._fileMngWS.Service.MoveFile(ConfigProvideService.Instance.ToServerPath(path), ConfigProvideService.Instance.ToServerPath(targetPath));
        }

        public virtual void DeleteFile(string path, bool recycle)
        {
            throw new NotImplementedException("Not impl : DeleteFile (string path, bool recycle)");
        }

        public virtual void UndeleteFile(int recycleFileId, string targetName)
        {
            // The recycle entry is named by its id, so no path conversion applies, and targetName
            // is passed through unchanged.
            this._fileMngWS.Service.UndeleteFile(recycleFileId, targetName);
        }

        public virtual IEnumerable<IRecycleFile> GetRecycleFiles()
        {
            List<IRecycleFile> retList = new List<IRecycleFile>();
            // Null items in the returned array are skipped rather than converted, so the result
            // can be shorter than the server's array.
            foreach (RecycleFile item in EntityConverter.NullToEmptyArray(this._fileMngWS.Service.GetRecycleFiles()))
            {
                if (item != null)
                {
                    retList.Add(EntityConverter.ToNative(item));
                }
            }
            return retList;
        }

        public virtual void DeleteRecycleFile(int recycleFileId)
        {
            this._fileMngWS.Service.DeleteRecycleFile(recycleFileId);
        }

        public virtual IMission CopyFile(string sourcePath, string targetPath, bool hardLink)
        {
            // Returns the server's mission record for the copy; its id is what GetMission and
            // CancelMission take.
            return EntityConverter.ToNative(this._fileMngWS.Service.CopyFile(ConfigProvideService.Instance.ToServerPath(sourcePath), ConfigProvideService.Instance.ToServerPath(targetPath), hardLink));
        }

        public virtual IMission GetMission(int missionId)
        {
            return EntityConverter.ToNative(this._fileMngWS.Service.GetMission(missionId));
        }

        public virtual bool CancelMission(int missionId)
        {
            return this._fileMngWS.Service.CancelMission(missionId);
        }

        public virtual IFileExtInfo GetFileExtInfo(string path)
        {
            return EntityConverter.ToNative(this._fileMngWS.Service.GetFileExtInfo(ConfigProvideService.Instance.ToServerPath(path)));
        }

        public virtual void SetFileExtInfo(IFileExtInfo extInfo)
        {
            this._fileMngWS.Service.SetFileExtInfo(EntityConverter.ToWeb(extInfo));
        }

        public virtual IEnumerable<IFileExtInfo> SearchFileExtInfos(string path, bool searchSubFolders, string searchCondition)
        {
            List<IFileExtInfo> retList = new List<IFileExtInfo>();
            // Only the root path is converted; the search condition string goes to the server
            // unchanged.
            FileExtInfo[] webRetList = EntityConverter.NullToEmptyArray(this._fileMngWS.Service.SearchFileExtInfos(ConfigProvideService.Instance.ToServerPath(path), searchSubFolders, searchCondition));
            foreach (FileExtInfo item in webRetList)
            {
                if (item != null)
                {
                    retList.Add(EntityConverter.ToNative(item));
                }
            }
            return retList;
        }

        public virtual IFileExtInfo2 GetFileExtInfo2(string path)
        {
            return EntityConverter.ToNative(this._fileMngWS.Service.GetFileExtInfo2(ConfigProvideService.Instance.ToServerPath(path)));
        }

        public virtual void SetFileExtInfo2(IFileExtInfo2 extInfo)
        {
            this._fileMngWS.Service.SetFileExtInfo2(EntityConverter.ToWeb(extInfo));
        }

        public virtual IEnumerable<IFileExtInfo2> SearchFileExtInfos2(string path, bool searchSubFolders, string searchCondition)
        {
            List<IFileExtInfo2> retList = new List<IFileExtInfo2>();
            // Same flow as SearchFileExtInfos, using the ExtInfo2 web types.
            FileExtInfo2[] webRetList = EntityConverter.NullToEmptyArray(this._fileMngWS.Service.SearchFileExtInfos2(ConfigProvideService.Instance.ToServerPath(path), searchSubFolders, searchCondition));
            foreach (FileExtInfo2 item in webRetList)
            {
                if (item != null)
                {
                    retList.Add(EntityConverter.ToNative(item));
                }
            }
            return retList;
        }

        /// <summary>
        /// 初始化时确认当前服务器支不支持带ID列的ExtInfo2
        /// </summary>
        public virtual bool IsSupportExtInfo2()
        {
            try
            {
                // Any exception from this probe, whatever its cause, is read as no ExtInfo2
                // support, so a network failure here also yields false.
                this._fileMngWS.Service.GetFileExtInfo2(@"\\VALNEVIK.HOST");
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// Allows the immutable flag only strictly below the public or exchange root: with a public
        /// root of \\srv\pub, \\srv\pub\docs passes, while \\srv\pub itself, an empty path or a
        /// path under neither root gives false. Both roots are fetched from the permission service
        /// on every call.
        /// </summary>
        private bool CanSetImmutable(string path)
        {
            if (!string.IsNullOrEmpty(path))
            {
                string publicRootPath = _filePmsSvc.GetPublicRootPath();
                string exchangeRootPath = _filePmsSvc.GetExchangeRootPath();
                if (path.StartsWith(publicRootPath) || path.StartsWith(exchangeRootPath))
                {
                    return path != publicRootPath && path != exchangeRootPath;
                }
            }
            return false;
        }
        public virtual void SetImmutable(string path, bool immutable)
        {
            // Outside the allowed roots the call does nothing and raises no error.
            if (CanSetImmutable(path))
                this._fileMngWS.Service.SetImmutable(ConfigProvideService.Instance.ToServerPath(path), immutable);
        }

        public virtual bool GetImmutable(string path)
        {
            // && short-circuits, so paths rejected by CanSetImmutable return false without a
            // server round trip.
            return CanSetImmutable(path) && this._fileMngWS.Service.GetImmutable(ConfigProvideService.Instance.ToServerPath(path));
        }

        public virtual bool ParentIsImmutable(string path)
        {
            // Same guard as GetImmutable, so a root folder itself reports false.
            return CanSetImmutable(path) && this._fileMngWS.Service.ParentIsImmutable(ConfigProvideService.Instance.ToServerPath(path));
        }
        #endregion
    }
}
