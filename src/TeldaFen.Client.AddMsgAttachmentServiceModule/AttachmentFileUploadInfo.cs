/*
 * Pairs a virtual file's real source path with a relative target path made from the chain of
 * virtual folder names above it.
 */
namespace TeldaFen.Client.AddMsgAttachmentServiceModule
{
    internal class AttachmentFileUploadInfo : IAttachmentFileUploadInfo
    {
        private string _sourcePath;
        private string _targetPath;

        public AttachmentFileUploadInfo(AttachmentFile file)
        {
            _sourcePath = file.FullPath;
            _targetPath = PickTargetDirectoryPath(file.Parent, "\\" + file.DisplayName);
        }

        /// <summary>
        /// Walks up the parents, prepending "\" and the name of each folder that itself has a
        /// parent. For b.txt in folder A under ROOT this gives "\A\b.txt"; the root's name never
        /// appears.
        /// </summary>
        private string PickTargetDirectoryPath(IFolder folder, string path)
        {
            if (folder.Parent == null)
                return path;

            return PickTargetDirectoryPath(folder.Parent, "\\" + folder.DisplayName + path);
        }

        #region IAttachmentFileUploadInfo ÉÅÉìÉoä÷êî
        string IAttachmentFileUploadInfo.SourcePath { get { return _sourcePath; } }
        string IAttachmentFileUploadInfo.TargetPath { get { return _targetPath; } }
        #endregion
    }
}
