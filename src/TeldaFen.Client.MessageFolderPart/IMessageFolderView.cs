/*
 * Describes the folder tree view that the presenter drives: the selected and menu folders, plus
 * node add, select, expand, rename, delete and reparent operations; when AddFolder returns false,
 * the presenter tries that folder again on a later pass.
 */
using TeldaFen.Interface;

namespace TeldaFen.Client.MessageFolderPart
{
    public interface IMessageFolderView
    {
        IMessageFolder SelectFolder { get;}
        IMessageFolder MenuFolder { get;}
        bool AddFolder(IMessageFolder folder);
        void SelectNode(int folderId);
        void ExpandNode();
        void RenameFolder(IMessageFolder folder);
        void DeleteFolder(int folderId);
        void UpdateParentId(int folderId, IMessageFolder folder);
    }
}
