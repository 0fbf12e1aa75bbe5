using System.Collections.Generic;
using TeldaFen.Interface;

namespace TeldaFen.Client.MessageListPart
{
    /// <summary>
    /// Contract the presenter drives. Every row is addressed by its message id.
    /// </summary>
    public interface IMessageListView
    {
        /// <summary>
        /// 获取选择的消息列表，如果没有则获取为一个空的列表
        /// </summary>
        List<global::TeldaFen.Interface.IMessage> SelectMsgs
        {
            get;
        }
        
        /// <summary>
        /// 添加消息
        /// </summary>
        /// <param name="msg">要添加的消息</param>
        void AddMsg(global::TeldaFen.Interface.IMessage msg);

        /// <summary>
        /// 设置消息打开标志
        /// </summary>
        /// <param name="msgId"></param>
        /// <param name="opened"></param>
        void SetMsgOpenFlag(int msgId, bool opened);

        /// <summary>
        /// 移除消息
        /// </summary>
        /// <param name="msgId"></param>
        void RemoveMessage(int msgId);

        /// <summary>
        /// 移除附件
        /// </summary>
        /// <param name="msgId"></param>
        void RemoveAccachment(int msgId);

        /// <summary>
        /// 清空消息列表
        /// </summary>
        void ClearMsgList();
    }
}
