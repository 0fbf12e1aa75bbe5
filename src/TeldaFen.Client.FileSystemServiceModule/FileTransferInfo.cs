
/*
 * Immutable pair of a source item and the folder it is to be transferred into.
 */
namespace TeldaFen.Client.FileSystemServiceModule {
    class FileTransferInfo:IFileTransferInfo {
        private IBasicFile _source;
        public IBasicFile Source {
            get { return _source; }
        }
        private IFolder _targetFolder;
        public IFolder TargetFolder {
            get { return _targetFolder; }
        }
        public FileTransferInfo(IBasicFile source, IFolder targetFolder) {
            _source = source;
            _targetFolder = targetFolder;
        }
    }
}
