using System.Collections.Generic;

namespace TeldaFen.Client.FileListPart
{
    /// <summary>
    /// View for picking files to attach to a message; Init must supply the services before folders
    /// are displayed.
    /// </summary>
    public interface IAddMsgAttachmentFileListView
    {
        void Init(TeldaFen.Interface.Services.IFileSystemService fileSysSvc, TeldaFen.Interface.Services.ICatalogService catalogSvc, TeldaFen.Interface.Services.IFileManageService fileMngSvc);
        void Clear();
        void Display(TeldaFen.Interface.Services.IFolder folder);

        List<TeldaFen.Interface.Services.IBasicFile> SelectedFiles { get; }
        void Add(TeldaFen.Interface.Services.IBasicFile file);
        void Remove(TeldaFen.Interface.Services.IBasicFile file);
        /// <summary>
        /// Turns the view's controls on or off together.
        /// </summary>
        void EnableControls(bool enable);
    }
}
