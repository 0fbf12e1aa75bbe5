/*
 * Turns the seek view's criteria into a message list and publishes it. MessageSeekCondiction holds
 * the criteria, where sender id 0, empty strings and the min/max dates mean no filter, and IsAll
 * checks for exactly those values. The presenter feeds the view user and attachment choice lists
 * whose "all" entries use the same unfiltered values. On the SeekMsgList command it passes the
 * view's Condition to the IMessageSeek service, copies the results into a list and raises
 * SeekMsgItems.
 */
using System;
using System.Collections.Generic;
using Microsoft.Practices.CompositeUI.Commands;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.Services;
using TeldaFen.Client.Infrastructure.Interface.Services;
using TeldaFen.Client.Infrastructure.Interface;
using TeldaFen.Interface;
using TeldaFen.Interface.Services;
using System.Collections.Generic;
using TeldaFen.Client.MessageManagerStation.Constants;
using TeldaFen.Client.MessageManagerStation.Services;
namespace TeldaFen.Client.MessageManagerStation 
{
    /// <summary>
    /// Plain criteria holder: each property reads and writes its field directly, so the only
    /// defaults are the field initialisers.
    /// </summary>
    public class MessageSeekCondiction
    {
        private int _sendId;
        /// <summary>
        /// 发送人
        /// </summary>
        public int SendId
        {
            get { return _sendId; }
            set { _sendId = value; }
        }
        private string _title;
        /// <summary>
        /// 标题
        /// </summary>
        public string Title
        {
            get { return _title; }
            set { _title = value; }
        }
        private string _subTitle;
        /// <summary>
        /// 副标题
        /// </summary>
        public string SubTitle
        {
            get { return _subTitle; }
            set { _subTitle = value; }
        }
        /// <summary>
        /// MinValue here and MaxValue on the end time leave the date range open unless the view
        /// narrows it.
        /// </summary>
        private DateTime _sendStartTime = DateTime.MinValue;
        /// <summary>
        /// 发送开始时间
        /// </summary>
        public DateTime SendStartTime
        {
            get { return _sendStartTime; }
            set { _sendStartTime = value; }
        }
        private DateTime _sendEndTime = DateTime.MaxValue;
        /// <summary>
        /// 发送结束时间
        /// </summary>
        public DateTime SendEndTime
        {
            get { return _sendEndTime; }
            set { _sendEndTime = value; }
        }
        /// <summary>
        /// Takes the keys offered by HasAttachList: empty for all, "Y" or "N".
        /// </summary>
        private string _hasAttachment;
        /// <summary>
        /// 是否具有附件
        /// </summary>
        public string HasAttachment
        {
            get { return _hasAttachment; }
            set { _hasAttachment = value; }
        }
        /// <summary>
        /// 是否查询全部
        /// </summary>
        public bool IsAll
        {
            get
            {
                // The string fields start as null, and null does not equal string.Empty, so a new
                // condition reports false; for example, SendId 0, all three strings set to empty
                // and both default dates give true.
                if (_sendId == 0 && _title == string.Empty && _subTitle == string.Empty
                    && _sendStartTime == DateTime.MinValue && _sendEndTime == DateTime.MaxValue && _hasAttachment == string.Empty)
                    return true;
                return false;
            }
        }
    }
    /// <summary>
    /// 查询条件控制器
    /// </summary>
    public class MessageSeekViewPresenter : TeldaFen.Client.Infrastructure.Interface.Presenter
    <IMessageSeekView>
    {
        /// <summary>
        /// 查询的消息
        /// </summary>
        [EventPublication("SeekMsgItems", PublicationScope.WorkItem)]
        public event EventHandler<EventArgs<List<IMessage>>> SeekMsgItems;
        /// <summary>
        /// 用户帐号管理
        /// </summary>
        private IAccountManageService AccountManageService
        {
            get { return WorkItem.Services.Get<IAccountManageService>(); }
        }
        /// <summary>
        /// 帐号翻译器
        /// </summary>
        private ITranslateAccountIdService TranslateSvc
        {
            get { return WorkItem.Services.Get<ITranslateAccountIdService>(); }
        }
        /// <summary>
        /// 用户列表项
        /// </summary>
        public List<KeyValuePair<int, string>> UserList
        {
            get
            {
                List<KeyValuePair<int, string>> userList = new List<KeyValuePair<int, string>>();
                // Rebuilt on every read; each entry shows user name then full name in parentheses.
                foreach (IVSNetUser user in AccountManageService.GetUsers())
                {
                    userList.Add(new KeyValuePair<int, string>(user.Id ,user.UserName + "(" + user.FullName + ")"));
                }
                // Id 0 is appended last as the all-users choice, matching the SendId value IsAll
                // treats as unfiltered.
                userList.Add(new KeyValuePair<int, string>(0, Client.MessageManagerStation.Properties.Resources.AllItems)); 
                return userList;
            }
        }
        /// <summary>
        /// 附件列表
        /// </summary>
        public List<KeyValuePair<string, string>> HasAttachList
        {
            get
            {
                List<KeyValuePair<string, string>> hasAttachList = new List<KeyValuePair<string, string>>();
                // The empty key is the "all" choice and equals the HasAttachment value IsAll
                // expects.
                hasAttachList.Add(new KeyValuePair<string, string>(string.Empty, Client.MessageManagerStation.Properties.Resources.AllItems.ToString()));
                hasAttachList.Add(new KeyValuePair<string, string>("Y", Client.MessageManagerStation.Properties.Resources.Include));
                hasAttachList.Add(new KeyValuePair<string, string>("N", Client.MessageManagerStation.Properties.Resources.Exclude));
                return hasAttachList;
            }
        }
        public override void OnViewReady()
        {
            base.OnViewReady();
        }
        /// <summary>
        /// 关闭界面
        /// </summary>
        public void OnCloseView()
        {
            base.CloseView();
        }
        private IMessageSeek MessageSeek
        {
            get { return WorkItem.Services.Get<IMessageSeek>(); }
        } 
        protected virtual void OnSeekMsgItems(List<IMessage> msgList)
        {
            // With no subscriber, the results are simply not delivered.
            if (SeekMsgItems != null)
                SeekMsgItems(this, new EventArgs<List<IMessage>>(msgList));    
        }
        [CommandHandler("SeekMsgList")]
        public void SeekMsgList(object sender, EventArgs  args)
        {
            // The returned sequence is copied into a List, because the published event carries a
            // List<IMessage>.
            IEnumerable<IMessage> messageItems = MessageSeek.GetMessageItems(View.Condition);
            List<IMessage> msgList = new List<IMessage>();
            foreach (IMessage msg in messageItems)
            {
                msgList.Add(msg);
            }
            // Publication scope is WorkItem, so only subscribers within this presenter's WorkItem
            // receive the results.
            OnSeekMsgItems(msgList);
        }
    }
}
