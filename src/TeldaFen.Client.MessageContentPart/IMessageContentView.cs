/*
 * Defines what a message-content view offers its caller: clearing, showing a message, composing a
 * new one or pre-filling a reply or forward, and switching to read-only. The getters expose the
 * draft being composed, with recipient and auditor users and roles as integer ID lists.
 */
using TeldaFen.Interface;
using System.Collections.Generic;

namespace TeldaFen.Client.MessageContentPart
{
    public interface IMessageContentView 
    {
        void Clear();                           // 清空界面显示
        bool IsReadonlyMode { get; }
       
        TeldaFen.Interface.MessageType MsgType { get; }
        string Title { get; }
        string Subtitle { get; }
        string Content { get; }       
        List<int> AuditorUserList { get; }
        List<int> ReceiverList { get; }
        List<int> ReceiverRoleList{ get; }
        List<int> AuditorRoleList { get; }

        /// <summary>
        /// Checks the draft's recipients for the given message type before it is sent.
        /// </summary>
        bool ValidateSendMsg(MessageType type); //验证待发送的messagei的带发送者是否存在

        bool AttachmentPageEnable { get; set; }

        void DisplayCreateMsg();               // 界面进入编辑模式,可以编辑新消息
        void DisplayMsg(IMessage msg);         // 显示给定的消息
                                              //  msg   ： 要显示的消息
        void DisplyaNewMsg(IMessage msg, ReplyType type);
                                             // msg ： 黏贴显示的消息
                                              //  type : 回复类型, 回复原信发送着/回复原信全部人/转发
        void SetReadOnly(bool isReadOnly);    // 设置整个界面为只读状态
        void UpdateText(string textBoxName);  // 更新文本到界面
        void ActiveAttachmentPage();          //激活附件选项卡...
    }

    /// <summary>
    /// Chooses how DisplyaNewMsg pre-fills a message: plain, reply to sender, reply to all, or
    /// forward.
    /// </summary>
    public enum ReplyType{Normal, ReplySender, All,Transmit};
}
