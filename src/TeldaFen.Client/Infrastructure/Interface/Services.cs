using System.Collections.Generic;
using System.Windows.Forms;

namespace TeldaFen.Client.Infrastructure.Interface
{
    /// <summary>
    /// Moves and copies with the user: the rules for drag and drop, the progress dialog and the
    /// questions on clashes, and the paste list of target folders.
    /// </summary>
    public interface IFileCopyMoveRunnerInteractiveService
    {
        bool CanCutOrCopy(IList<IBasicFile> srcFiles);
        DragDropEffects GetDragDropEffect(IList<IBasicFile> srcFiles, IFolder target, bool forceMove, bool forceCopy);
        bool MoveCopy(IList<IBasicFile> srcFiles, IFolder target, bool isMove);
        void AddToPasteList(IFolder folder);
        void ClearPasteList();
        bool IsPasteListEmpty();
        bool CopyToPasteList(IList<IBasicFile> srcFiles);
        List<IFolder> GetPasteList();
    }

    /// <summary>
    /// Whether each page of a dialog holds unsaved changes, by the page's key.
    /// </summary>
    public interface IModifyStateService
    {
        bool IsModified(string key);
        void ChangeModifyState(string key, bool modified);
    }

    public class StateModifyService : IModifyStateService
    {
        private readonly Dictionary<string, bool> _states = new Dictionary<string, bool>();

        public bool IsModified(string key)
        {
            bool modified;
            return _states.TryGetValue(key, out modified) && modified;
        }

        public void ChangeModifyState(string key, bool modified)
        {
            _states[key] = modified;
        }
    }

    /// <summary>
    /// The topics between a station and its attachment list.
    /// </summary>
    public static class ValneVikEvents
    {
        public const string AttachmentFileList = "AttachmentFileList";
        public const string UploadMsgAttachment = "UploadMsgAttachment";
        public const string GetAttachmentFileList = "GetAttachmentFileList";
        public const string ClearAttachmentFileList = "ClearAttachmentFileList";
        public const string EnableAttachmentFileListView = "EnableAttachmentFileListView";
    }

    /// <summary>
    /// Asks the attachment list to upload its files; it answers with their folder or a cancel.
    /// </summary>
    public class UploadMsgAttachmentEventArgs : System.EventArgs
    {
        public string AttachmentPath { get; set; }
        public bool Cancel { get; set; }
    }

    /// <summary>
    /// Asks the attachment list for the files it holds.
    /// </summary>
    public class AttachmentFileListEventArgs : System.EventArgs
    {
        public List<IBasicFile> FileList { get; set; }
    }
}
