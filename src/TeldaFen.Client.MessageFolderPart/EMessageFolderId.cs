using TeldaFen.Interface;

namespace TeldaFen.Client.MessageFolderPart
{
    /// <summary>
    /// The ids of the system message folders, which can be neither renamed, deleted nor dragged.
    /// Sent messages are kept in the sender's outbox, so SENT is the outbox's id.
    /// </summary>
    public enum EMessageFolderId
    {
        INBOX = SysMsgFolderType.Inbox,
        OUTBOX = SysMsgFolderType.Outbox,
        SENT = SysMsgFolderType.Outbox,
        DELETED = SysMsgFolderType.Recycle,
    }
}
