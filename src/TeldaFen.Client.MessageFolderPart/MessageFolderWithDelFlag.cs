/*
 * Pairs a folder with a flag, false at first, that the presenter's tree-building loop sets once
 * the view accepts the folder, so later passes skip it.
 */
using TeldaFen.Interface;

namespace TeldaFen.Client.MessageFolderPart
{
    class MessageFolderWithDelFlag
    {
        private IMessageFolder _msgFolder;
        private bool _isDeleted;

        public MessageFolderWithDelFlag(IMessageFolder msgFolder)
        {
            _msgFolder = msgFolder;
        }

        public IMessageFolder MsgFolder
        {
            get { return _msgFolder; }
        }

        public bool IsDeleted
        {
            get { return _isDeleted; }
            set { _isDeleted = value; }
        }
    }
}
