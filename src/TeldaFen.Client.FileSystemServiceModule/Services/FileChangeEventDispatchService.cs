/*
 * Raises file-change events so that listeners see them under both names of the work section: its
 * original root path and the drive letter it may be mapped to. Each Fire method first calls the
 * handler with the path as given. If the work drive is mapped, it calls the handler again with the
 * same item translated to the other form. The drive-mapping service supplies the root, the drive
 * letter and the mapped state, and the file-system service builds folder objects for translated
 * folder paths.
 */
using System;
using Microsoft.Practices.CompositeUI;
using TeldaFen.Client.Infrastructure.Interface;

namespace TeldaFen.Client.FileSystemServiceModule.Services
{
    [Service(typeof(IFileChangeEventDispatchService), AddOnDemand=true)]
    public class FileChangeEventDispatchService : IFileChangeEventDispatchService
    {
        IFileSystemService _fileSysSvc;
        IDriveMappingService _drvMapSvc;

        /// <summary>
        /// The composite UI container injects both services when this service is first requested.
        /// </summary>
        public FileChangeEventDispatchService([ServiceDependency] IFileSystemService fileSysSvc,
                                              [ServiceDependency] IDriveMappingService drvMapSvc)
        {
            _fileSysSvc = fileSysSvc;
            _drvMapSvc = drvMapSvc;
        }

        private bool IsOriginalWorkDrivePath(string path)
        {
            return path.StartsWith(_drvMapSvc.WorkSectionRoot);
        }

        private bool IsMappedWorkDrivePath(string path)
        {
            // Only the first character is compared, case-sensitively, with the drive letter.
            return path[0] == _drvMapSvc.WorkSectionDrive;
        }

        private string ToOriginalPath(string mapPath)
        {
            // Drops a three-character drive prefix such as "W:\" and joins the rest to the root;
            // with root "D:\Work", "W:\docs\a.txt" becomes "D:\Work\docs\a.txt".
            return System.IO.Path.Combine(_drvMapSvc.WorkSectionRoot, mapPath.Substring(3));
        }

        private string ToMapPath(string oriPath)
        {
            // Removes the root and puts the drive letter in front; with root "D:\Work",
            // "D:\Work\docs\a.txt" becomes "W:\docs\a.txt".
            return string.Format("{0}:{1}", _drvMapSvc.WorkSectionDrive, oriPath.Substring(_drvMapSvc.WorkSectionRoot.Length));
        }

        #region IFileChangeEventDispatchService 成员

        void IFileChangeEventDispatchService.FireFileRemovedEvent(object sender, EventHandler<EventArgs<string>> fileRemovedEventHandler, string path)
        {
            if (fileRemovedEventHandler != null)
            {
                fileRemovedEventHandler(sender, new EventArgs<string>(path));
                if (_drvMapSvc.IsMapped(_drvMapSvc.WorkSectionDrive))
                {
                    // The mapped form is tested first, and a path in neither form gets no second
                    // call.
                    if (IsMappedWorkDrivePath(path))
                    {
                        fileRemovedEventHandler(sender, new EventArgs<string>(ToOriginalPath(path)));
                    }
                    else if (IsOriginalWorkDrivePath(path))
                    {
                        fileRemovedEventHandler(sender, new EventArgs<string>(ToMapPath(path)));
                    }
                }
            }
        }

        void IFileChangeEventDispatchService.FireFileRenamedEvent(object sender, EventHandler<EventArgs<FileRenameInfo>> fileRenamedEventHandler, string path, string newName)
        {
            if (fileRenamedEventHandler != null)
            {
                FileRenameInfo info = new FileRenameInfo(path, newName);
                fileRenamedEventHandler(sender, new EventArgs<FileRenameInfo>(info));
                if (_drvMapSvc.IsMapped(_drvMapSvc.WorkSectionDrive))
                {
                    if (IsMappedWorkDrivePath(path))
                    {
                        // Only the path is translated; the new name is passed on as is.
                        info = new FileRenameInfo(ToOriginalPath(path), newName);
                        fileRenamedEventHandler(sender, new EventArgs<FileRenameInfo>(info));
                    }
                    else if (IsOriginalWorkDrivePath(path))
                    {
                        info = new FileRenameInfo(ToMapPath(path), newName);
                        fileRenamedEventHandler(sender, new EventArgs<FileRenameInfo>(info));
                    }
                }
            }
        }

        void IFileChangeEventDispatchService.FireFolderAddedEvent(object sender, EventHandler<EventArgs<FileAddedEventArgs>> folderAddedEventHandler, IFolder folder, string pathName)
        {
            if (folderAddedEventHandler != null)
            {
                FileAddedEventArgs addInfo = new FileAddedEventArgs(folder, pathName);
                folderAddedEventHandler(sender, new EventArgs<FileAddedEventArgs>(addInfo));
                if (_drvMapSvc.IsMapped(_drvMapSvc.WorkSectionDrive))
                {
                    // The folder's own path decides the translation, and pathName is passed on
                    // unchanged.
                    if (IsMappedWorkDrivePath(folder.FullPath))
                    {
                        IFolder oriFolder = _fileSysSvc.GenerateFolder(ToOriginalPath(folder.FullPath));
                        addInfo = new FileAddedEventArgs(oriFolder, pathName);
                        folderAddedEventHandler(sender, new EventArgs<FileAddedEventArgs>(addInfo));
                    }
                    else if (IsOriginalWorkDrivePath(folder.FullPath))
                    {
                        IFolder mappedFolder = _fileSysSvc.GenerateFolder(ToMapPath(folder.FullPath));
                        addInfo = new FileAddedEventArgs(mappedFolder, pathName);
                        folderAddedEventHandler(sender, new EventArgs<FileAddedEventArgs>(addInfo));
                    }
                }
            }
        }

        #endregion
    }
}
