using System;
using TeldaFen.Interface;

namespace TeldaFen.Client.MessageListPart
{ 
    /// <summary>
    /// Snapshot of one message for a list row. Title, id, type, attachment and read state are
    /// copied once in the constructor, so later changes to the message show only through Msg.
    /// </summary>
    class BindMessageListItem
    {
        #region member

        private int _msgId;
        private int _msgType;
        private string _senderName;
        private string _sendTime;
        private bool _containAttachment;
        private bool _isOpen;
        private int _careUserCount;
        private string _msgTitle;
        private string _msgSubTitle;
        private IMessage _msg;

        #endregion

        public BindMessageListItem(IMessage msgItem)
        {
            // msgItem and its Body must not be null; both are dereferenced here.
            _msgTitle = msgItem.Body.Title;
            _msgSubTitle = msgItem.Body.Subtitle;
            _msgId = msgItem.Id;
            _msgType = Convert.ToInt32(msgItem.Body.Type);
            // A null or empty AttachmentPath counts as no attachment, the same test the presenter
            // uses.
            _containAttachment = !String.IsNullOrEmpty(msgItem.AttachmentPath);
            _isOpen = msgItem.IsOpened;
            _careUserCount = msgItem.CareUserCount;
            _msg = msgItem;
        }

        #region property

        public int MsgId
        {
            get { return _msgId; }
        }

        public int MsgType
        {
            get { return _msgType; }
        }

        public IMessage Msg
        {
            get { return _msg; }
        }

        public int CareUserCount
        {
            get { return _careUserCount; }
        }

        /// <summary>
        /// The constructor never sets SenderName or SendTime, so they stay null until assigned.
        /// </summary>
        public string SenderName
        {
            get { return _senderName; }
            set { _senderName = value; }
        }

        public string Title
        {
            get { return _msgTitle; }
            set { _msgTitle = value; }
        }

        public string SubTitle
        {
            get { return _msgSubTitle; }
            set { _msgSubTitle = value; }
        }

        public string SendTime
        {
            get { return _sendTime; }
            set { _sendTime = value; }
        }

        public bool IsOpen
        {
            get { return _isOpen; }
            set { _isOpen = value; }
        }

        public bool ContainAttachment
        {
            get { return _containAttachment; }
            set { _containAttachment = value; }
        }
        #endregion
    }
}
