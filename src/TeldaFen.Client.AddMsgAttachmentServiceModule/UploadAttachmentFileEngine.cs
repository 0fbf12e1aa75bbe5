/*
 * Copies attachment files into a new folder, named by a fresh GUID, that is created under the
 * upload section path at construction. For each upload info it works out the target directory
 * inside that folder, creates any missing directories on disk, then copies the source file there
 * through the file system service and returns that call's result.
 */
using System;
using System.IO;

namespace TeldaFen.Client.AddMsgAttachmentServiceModule
{
    internal class UploadAttachmentFileEngine : IUploadAttachmentFileEngine
    {
        private IFileSystemService _fileSysSvc;

        private IFolder _root;

        public UploadAttachmentFileEngine(string uploadSectionPath, IFileSystemService fileSysSvc)
        {
            _fileSysSvc = fileSysSvc;
            _root = _fileSysSvc.CreateFolder(_fileSysSvc.GenerateFolder(uploadSectionPath), Guid.NewGuid().ToString());
        }

        bool IUploadAttachmentFileEngine.Upload(IAttachmentFileUploadInfo info, CancelProcessDelegate cancelProcessDelegate)
        {
            IFile srcFile = _fileSysSvc.GenerateFile(null, info.SourcePath);
            string target = GetTargetFolderPath(info.TargetPath);
            MakeTargetFolder(target);
            IFolder targetFolder = _fileSysSvc.GenerateFolder(target);
            return _fileSysSvc.CopyFile(srcFile, targetFolder, cancelProcessDelegate, false);
        }

        IFolder IUploadAttachmentFileEngine.Root { get { return _root; } }

        #region Private methods
        /// <summary>
        /// Drops the file name from the relative path. A root FullPath of "X" with "\A\b.txt" gives
        /// "X\A"; with "\b.txt" it gives just "X".
        /// </summary>
        private string GetTargetFolderPath(string path)
        {
            // ├åé▀é╔é═uploadSectioné╠\‹\é¬é╚é│é⁽é⭘éσé╠é≡ 
            return _root.FullPath + path.Substring(0, path.LastIndexOf('\\'));
        }

        /// <summary>
        /// Recurses upward until an existing directory is found, then creates each missing level on
        /// the way back down, outermost first.
        /// </summary>
        private void MakeTargetFolder(string path)
        {
            if (Directory.Exists(path))
                return;

            string parent = path.Substring(0, path.LastIndexOf('\\'));
            MakeTargetFolder(parent);

            Directory.CreateDirectory(path);
        }
        #endregion
    }
}
