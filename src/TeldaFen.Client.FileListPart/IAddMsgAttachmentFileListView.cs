using System.Collections.Generic;

namespace TeldaFen.Client.FileListPart
{
    /// <summary>
    /// View for picking files to attach to a message; Init must supply the services before folders
    /// are displayed.
    /// </summary>
    public interface IAddMsgAttachmentFileListView
    {
        void Init(IFileSystemService fileSysSvc, TeldaFen.Interface.Services.ICatalogService catalogSvc, TeldaFen.Interface.Services.IFileManageService fileMngSvc);
        void Clear();
        void Display(IFolder folder);

        List<IBasicFile> SelectedFiles { get; }
        void Add(IBasicFile file);
        void Remove(IBasicFile file);
        /// <summary>
        /// Turns the view's controls on or off together.
        /// </summary>
        void EnableControls(bool enable);
        /// <summary>
        /// True unless the files now published are meant for this list.
        /// </summary>
        bool DisableAddFiles { get; }
    }
}
