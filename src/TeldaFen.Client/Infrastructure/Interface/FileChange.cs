using System;

namespace TeldaFen.Client.Infrastructure.Interface
{
    /// <summary>
    /// Raises the file change events once for the path and again for its other spelling (under a
    /// mapped work drive and its origin).
    /// </summary>
    public interface IFileChangeEventDispatchService
    {
        void FireFileRemovedEvent(object sender, EventHandler<EventArgs<string>> fileRemovedEventHandler, string path);
        void FireFileRenamedEvent(object sender, EventHandler<EventArgs<FileRenameInfo>> fileRenamedEventHandler, string path, string newName);
        void FireFolderAddedEvent(object sender, EventHandler<EventArgs<FileAddedEventArgs>> folderAddedEventHandler, IFolder folder, string pathName);
    }

    public class FileRenameInfo
    {
        private readonly string _path;
        private readonly string _newName;

        public FileRenameInfo(string path, string newName)
        {
            _path = path;
            _newName = newName;
        }

        public string Path { get { return _path; } }
        public string NewName { get { return _newName; } }
    }

    /// <summary>
    /// An item added to a folder: a bare name for a folder, a full path for a file.
    /// </summary>
    public class FileAddedEventArgs
    {
        private readonly IFolder _folder;
        private readonly string _addedPath;

        public FileAddedEventArgs(IFolder folder, string addedPath)
        {
            _folder = folder;
            _addedPath = addedPath;
        }

        public IFolder Folder { get { return _folder; } }
        public string AddedPath { get { return _addedPath; } }
    }
}
