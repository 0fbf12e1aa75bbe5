using TeldaFen.Interface;

namespace TeldaFen.Client.MessageListPart
{
    /// <summary>
    /// The system folders a message is moved between when it is removed and brought back.
    /// </summary>
    public enum SystemFolderId
    {
        Receive = SysMsgFolderType.Inbox,
        Recycle = SysMsgFolderType.Recycle,
    }
}
