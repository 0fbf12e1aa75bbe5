/*
 * Forwards short message and message folder operations to the message web service. Messages and
 * folders are converted between web and interface types through EntityConverter, and any
 * attachment path is mapped to its server form before it is sent. Members that return lists copy
 * the reply into a new list, and the message lists treat a null reply as empty. The constructor
 * keeps the data provider and logon service in fields. Unlike the briefcase and catalog proxies,
 * it does not pass the provider to EntityConverter.
 */
using System.Collections.Generic;
using TeldaFen.Interface;
using Microsoft.Practices.CompositeUI;
using TeldaFen.Interface.Services;
using TeldaFen.Client.WebServiceProxyModule.MessageWS;

namespace TeldaFen.Client.WebServiceProxyModule.Services
{
    /// <summary>
    /// 短消息Web服务代理
    /// </summary>
    public class MessageServiceProxy : IMessageService
    {
        /// <summary>
        /// 消息Web服务代理类定义
        /// </summary>
        private WebServiceHolder<MessageService> _messageWS = new WebServiceHolder<MessageService>();

        private IDataStructProvideService _dataProvider;
        private ILogOnService _logOnSvc;

        public MessageServiceProxy([ServiceDependency] IDataStructProvideService dataProvider, [ServiceDependency] ILogOnService logOnSvc)
        {
            _dataProvider = dataProvider;
            _logOnSvc = logOnSvc;
        }

        /// <summary>
        /// 发送短消息
        /// </summary>
        /// <param name="replyMsgId">回复短消息的Id</param>
        /// <param name="msgBody">消息主体</param>
        /// <returns>发送后</returns>
        public virtual int SendMessage(int replyMsgId, IMessageBody msgBody, string attachmentPath)
        {
            // The message body is converted to its web form and the attachment path to server
            // form. The integer the service returns is passed straight back to the caller.
            return this._messageWS.Service.SendMessage(replyMsgId, EntityConverter.ToWeb(msgBody), ConfigProvideService.Instance.ToServerPath(attachmentPath));
        }

        /// <summary>
        /// 删除消息
        /// </summary>
        /// <param name="msgId">消息的Id</param>
        public virtual void DeleteMessage(int msgId)
        {
            this._messageWS.Service.DeleteMessage(msgId);
        }

        /// <summary>
        /// 删除服务器上的消息附件
        /// </summary>
        /// <param name="msgId"></param>
        /// <param name="path"></param>
        public virtual void DeleteMessageAttachment(int msgId, string path)
        {
            // The attachment is named by its server path, so the local path is mapped the same way
            // SendMessage maps it.
            this._messageWS.Service.DeleteMessageAttachment(msgId, ConfigProvideService.Instance.ToServerPath(path));
        }

        /// <summary>
        /// 获取消息
        /// </summary>
        /// <param name="msgId">消息的Id</param>
        /// <returns>消息对象</returns>
        public virtual IMessage GetMessage(int msgId)
        {
            return EntityConverter.ToNative(_messageWS.Service.GetMessage(msgId));
        }

        /// <summary>
        /// 获取所有有效的消息
        /// </summary>
        /// <returns>消息集合</returns>
        public virtual IEnumerable<IMessage> GetAllMessages(int userId)
        {
            List<IMessage> list = new List<IMessage>();
            // A null reply becomes an empty list rather than an exception in the loop.
            foreach (Message msg in EntityConverter.NullToEmptyArray<Message>(this._messageWS.Service.GetAllMessages(userId)))
            {
                list.Add(EntityConverter.ToNative(msg));
            }
            return list;
        }

        /// <summary>
        /// Follows the same path as GetAllMessages but asks the service only for the given user's
        /// new messages.
        /// </summary>
        public virtual IEnumerable<IMessage> GetNewMessages(int userId)
        {
            List<IMessage> list = new List<IMessage>();
            foreach (Message msg in EntityConverter.NullToEmptyArray<Message>(this._messageWS.Service.GetNewMessages(userId)))
            {
                list.Add(EntityConverter.ToNative(msg));
            }
            return list;
        }

        /// <summary>
        /// 设置消息已阅读状态
        /// </summary>
        /// <param name="msgId">消息Id</param>
        /// <param name="opened">已阅读</param>
        public virtual void SetMsgOpenFlag(int msgId, bool opened)
        {
            // Passes the open flag as given, so the same call can mark a message read or unread.
            this._messageWS.Service.SetMsgOpenFlag(msgId, opened);
        }

        /// <summary>
        /// 设置消息文件夹
        /// </summary>
        /// <param name="msgId">消息Id</param>
        /// <param name="folderId">文件夹Id</param>
        public virtual void SetMsgFolder(int msgId, int folderId)
        {
            this._messageWS.Service.SetMsgFolder(msgId, folderId);
        }

        /// <summary>
        /// 创建消息文件夹
        /// </summary>
        /// <param name="parentId">父成员</param>
        /// <param name="name">文件夹名称</param>
        /// <returns>创建的文件夹对象</returns>
        public virtual IMessageFolder CreateMsgFolder(int parentId, string name)
        {
            // The folder comes back as a web entity and is converted before returning, so callers
            // receive the interface type.
            MessageWS.MessageFolder msgFolder = this._messageWS.Service.CreateMsgFolder(parentId, name);
            return EntityConverter.ToNative(msgFolder);
        }

        /// <summary>
        /// 获取当前用户下的所有消息文件夹
        /// </summary>
        /// <returns>消息文件夹集合</returns>
        public virtual IEnumerable<IMessageFolder> GetMsgFolders()
        {
            List<IMessageFolder> list = new List<IMessageFolder>();
            foreach (MessageWS.MessageFolder msgFolder in this._messageWS.Service.GetMsgFolders())
            {
                list.Add(EntityConverter.ToNative(msgFolder));
            }
            return list;
        }

        /// <summary>
        /// 删除指定消息文件夹
        /// </summary>
        /// <param name="folderId">消息文件夹的Id</param>
        public virtual void DeleteMsgFolder(int folderId)
        {
            this._messageWS.Service.DeleteMsgFolder(folderId);
        }

        public virtual void UpdateMsgFolder(IMessageFolder folder)
        {
            // The folder is converted to its web form before the update call.
            _messageWS.Service.UpdateMsgFolder(EntityConverter.ToWeb(folder));
        }
    }
}
