/*
 * Forwards file permission, root path and disk quota calls to the file permission web service,
 * through one holder per instance. Path arguments are rewritten with
 * ConfigProvideService.Instance.ToServerPath before each request. Every root path the server
 * returns is rewritten with ToNativePath, so callers work in local paths and can pass a root they
 * got here back to the permission and quota methods. Permission and quota entities cross the
 * boundary through EntityConverter, the same static converter that the account proxy's constructor
 * gives a data provider.
 */
using Microsoft.Practices.CompositeUI;
using TeldaFen.Client.WebServiceProxyModule.FilePmsWS;
using TeldaFen.Interface;
using TeldaFen.Interface.Services;

namespace TeldaFen.Client.WebServiceProxyModule.Services
{
    /// <summary>
    /// Proxy from the file permission interface to its web service. Paths are sent in the
    /// server's spelling and the roots come back in this machine's.
    /// </summary>
    public class FilePermissionServiceProxy : IFilePermissionService
    {
        private IDataStructProvideService _dataProvider;
        private ILogOnService _logOnSvc;
        /// <summary>
        /// Each instance owns its holder, and every call goes through its Service property.
        /// </summary>
        private WebServiceHolder<FilePermissionService> _filePmsWS = new WebServiceHolder<FilePermissionService>();

        public FilePermissionServiceProxy([ServiceDependency]IDataStructProvideService dataProvider, [ServiceDependency]ILogOnService logOnSvc)
        {
            _dataProvider = dataProvider;
            _logOnSvc = logOnSvc;
        }

        #region IFilePermissionService 成员

        public virtual string GetPublicRootPath()
        {
            // All eight root getters share this shape. A new root getter must wrap its result in
            // ToNativePath too, or callers get the server's form.
            return ConfigProvideService.Instance.ToNativePath(_filePmsWS.Service.GetPublicRootPath());
        }

        public virtual string GetExchangeRootPath()
        {
            return ConfigProvideService.Instance.ToNativePath(_filePmsWS.Service.GetExchangeRootPath());
        }

        public virtual string GetUploadRootPath()
        {
            return ConfigProvideService.Instance.ToNativePath(_filePmsWS.Service.GetUploadRootPath());
        }

        public virtual string GetPrivateRootPath(int userId)
        {
            // This is the only root getter that takes an argument, and the user id is sent
            // unchanged.
            return ConfigProvideService.Instance.ToNativePath(_filePmsWS.Service.GetPrivateRootPath(userId));
        }

        public virtual string GetMessageRootPath()
        {
            return ConfigProvideService.Instance.ToNativePath(_filePmsWS.Service.GetMessageRootPath());
        }

        public virtual string GetPublicTrashRootPath()
        {
            return ConfigProvideService.Instance.ToNativePath(_filePmsWS.Service.GetPublicTrashRootPath());
        }

        public virtual string GetExchangeTrashRootPath()
        {
            return ConfigProvideService.Instance.ToNativePath(_filePmsWS.Service.GetExchangeTrashRootPath());
        }

        public virtual string GetPrivateTrashRootPath()
        {
            return ConfigProvideService.Instance.ToNativePath(_filePmsWS.Service.GetPrivateTrashRootPath());
        }

        public virtual IFilePermission GetFilePermission(string path)
        {
            // This is the reverse rewrite: the local path becomes the server's form before the
            // request, and the permission entity that comes back goes through ToNative.
            return EntityConverter.ToNative(_filePmsWS.Service.GetFilePermission(ConfigProvideService.Instance.ToServerPath(path)));
        }

        public virtual void SetFilePermission(string path, IFilePermission filePms)
        {
            // Both arguments are converted before the request is made, so a failure in
            // ToServerPath or ToWeb means nothing is sent.
            _filePmsWS.Service.SetFilePermission(ConfigProvideService.Instance.ToServerPath(path), EntityConverter.ToWeb(filePms));
        }

        public virtual IDiskQuotaInfo GetFolderDiskQuota(string path)
        {
            return EntityConverter.ToNative(_filePmsWS.Service.GetFolderDiskQuota(ConfigProvideService.Instance.ToServerPath(path)));
        }

        public virtual void SetFolderDiskQuota(string path, long quota)
        {
            // Only the path is rewritten; the quota goes to the server as given.
            _filePmsWS.Service.SetFolderDiskQuota(ConfigProvideService.Instance.ToServerPath(path), quota);
        }

        public virtual string GetMappingDrives()
        {
            // Unlike the root getters, this string comes back exactly as the server sent it, with
            // no path conversion.
            return _filePmsWS.Service.GetMappingDrives();
        }

        #endregion
    }
}
