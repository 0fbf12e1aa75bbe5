namespace TeldaFen.Client.FileListPart
{
    /// <summary>
    /// Main file list view; items are addressed by path for removal and rename.
    /// </summary>
    public interface IFileListView
    {
        void Display(TeldaFen.Interface.Services.IFolder folder);

        System.Collections.Generic.List<TeldaFen.Interface.Services.IBasicFile> SelectedFiles { get; }
        void Remove(string path);
        void Rename(string path, string newName);
        void BeginLabelEdit(TeldaFen.Interface.Services.IBasicFile file);
        void Add(TeldaFen.Interface.Services.IFolder folder);
        void Add(TeldaFen.Interface.Services.IFile folder);

        void Refresh(TeldaFen.Interface.Services.IBasicFile file);
        /// <summary>
        /// Tells whether the list currently holds catalog search results rather than one folder's
        /// contents.
        /// </summary>
        bool CatalogSearchMode { get; }
        bool BriefcaseMode { get; }
    }
}
