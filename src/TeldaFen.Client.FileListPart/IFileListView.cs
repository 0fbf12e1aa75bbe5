/*
 * Contract for a view that shows one folder's contents and updates single entries in place; it
 * finds removed and renamed entries by their path string.
 */
namespace TeldaFen.Client.FileListPart
{
    public interface IFileListView
    {
        void Display(IFolder folder);

        System.Collections.Generic.List<IBasicFile> SelectedFiles { get; }
        void Remove(string path);
        void Rename(string path, string newName);
        void BeginLabelEdit(IBasicFile file);
        void Add(IFolder folder);
        void Add(IFile folder);

        void Refresh(IBasicFile file);
        bool CatalogSearchMode { get; }
        bool BriefcaseMode { get; }
    }
}
