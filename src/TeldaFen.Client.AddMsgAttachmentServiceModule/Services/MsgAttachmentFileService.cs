/*
 * A Composite UI service that returns a new attachment tree, or a new upload engine, on each call.
 * The engine receives the upload root path from the permission service and the file system
 * service.
 */
using Microsoft.Practices.CompositeUI;
using TeldaFen.Interface.Services;

namespace TeldaFen.Client.AddMsgAttachmentServiceModule.Services
{
    /// <summary>
    /// With AddOnDemand, the service is created only when it is first requested.
    /// </summary>
    [Service(typeof(IMsgAttachmentFileService), AddOnDemand = true)]
    public class MsgAttachmentFileService : IMsgAttachmentFileService
    {
        private IFileSystemService _fileSysSvc;
        private IFilePermissionService _filePmsSvc;

        public MsgAttachmentFileService(
            [ServiceDependency] IFileSystemService fileSysSvc,
            [ServiceDependency] IFilePermissionService filePmsSvc)
        {
            _fileSysSvc = fileSysSvc;
            _filePmsSvc = filePmsSvc;
        }

        #region IMsgAttachmentFileService ÉÅÉìÉoä÷êî
        IMsgAttachmentFileTree IMsgAttachmentFileService.CreateTree()
        {
            return new MsgAttachmentFileTree();
        }

        /// <summary>
        /// Each engine creates its own uniquely named folder, so separate uploads do not share a
        /// target directory.
        /// </summary>
        IUploadAttachmentFileEngine IMsgAttachmentFileService.CreateUploadEngine()
        {
            return new UploadAttachmentFileEngine(_filePmsSvc.GetUploadRootPath(), _fileSysSvc);
        }
        #endregion
    }
}
