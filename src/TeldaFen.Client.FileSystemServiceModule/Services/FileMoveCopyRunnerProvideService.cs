/*
 * Hands out runners that move or copy a set of items into a target folder, each built on the
 * injected file system service. The last constructor argument is true for a move and false for a
 * copy.
 */
using System.Collections.Generic;

using Microsoft.Practices.CompositeUI;

namespace TeldaFen.Client.FileSystemServiceModule.Services
{
    [Service(typeof(IFileMoveCopyRunnerProvideService), AddOnDemand = true)]
    public class FileMoveCopyRunnerProvideService:IFileMoveCopyRunnerProvideService
    {
        /// <summary>
        /// The file system service is supplied by the container through dependency injection.
        /// </summary>
        public FileMoveCopyRunnerProvideService([ServiceDependency]IFileSystemService fileSysSvc)
        {
            _fileSysSvc = fileSysSvc;
        }

        #region IFileMoveCopyRunnerProvideService 成员

        IFileMoveCopyRunner IFileMoveCopyRunnerProvideService.CreateMoveFilesRunner(IEnumerable<IBasicFile> srcFiles, IFolder targetFolder)
        {
            return new FileMoveCopyRunner(_fileSysSvc, srcFiles, targetFolder, true);
        }
        IFileMoveCopyRunner IFileMoveCopyRunnerProvideService.CreateCopyFilesRunner(IEnumerable<IBasicFile> srcFiles, IFolder targetFolder)
        {
            return new FileMoveCopyRunner(_fileSysSvc, srcFiles, targetFolder, false);
        }
        #endregion

        private IFileSystemService _fileSysSvc;
    }
}
