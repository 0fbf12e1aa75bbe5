using System;
using System.Collections.Generic;
using TeldaFen.Client.Infrastructure.Interface;
using Microsoft.Practices.CompositeUI.EventBroker;
using TeldaFen.Interface;
using TeldaFen.Interface.Services;
using TeldaFen.Client.Infrastructure.Interface.Constants;
using Microsoft.Practices.CompositeUI.Commands;
using TeldaFen.Client.MessageListPart;

namespace TeldaFen.Client.MessageListPart
{
    /// <summary>
    /// Keeps the list view, the message service and the command states in step for the selected
    /// folder.
    /// </summary>
    public class MessageListViewPresenter : TeldaFen.Client.Infrastructure.Interface.Presenter<IMessageListView>
    {
        [EventPublication(EventBrokerTopicNames.SelectedMsgItems, PublicationScope.WorkItem)]
        public event EventHandler<TeldaFen.Client.Infrastructure.Interface.EventArgs<List<IMessage>>> SelectedMsgItems;

        /// <summary>
        /// The service getters look the service up in the WorkItem on every access and keep no
        /// copy.
        /// </summary>
        public ITranslateAccountIdService TranslateSvc
        {
            get { return WorkItem.Services.Get<ITranslateAccountIdService>(); }
        }
        public IMessageService MessageSvc
        {
            get { return WorkItem.Services.Get<IMessageService>(); }
        }

        public ILogOnService LogOnSvc
        {
            get { return WorkItem.Services.Get<ILogOnService>(); }
        }

        /// <summary>
        /// 当前界面展现的时候
        /// </summary>
        public override void OnViewReady()
        {
            base.OnViewReady();           
        }

        public void OnCloseView()
        {
            this.CloseView();
        }

        /// <summary>
        /// Sets the read flag in the service and then in the view for every selected message.
        /// </summary>
        private void SetMsgOpended(bool isOpened)
        {
            // A failure stops the loop. Messages handled before it keep their new state, and the
            // rest stay as they were.
            try
            {
                foreach (IMessage drMessage in base.View.SelectMsgs)
                {
                    // The service call comes first, so the view changes only after the stored flag
                    // has been written.
                    MessageSvc.SetMsgOpenFlag(drMessage.Id, isOpened);
                    base.View.SetMsgOpenFlag(drMessage.Id, isOpened);
                }
            }
            catch (Exception ex)
            {
                CUtilMessage.ErrorMessage(ex.Message.ToString());
            }          
        }

        /// <summary>
        /// 读取已读消息数量
        /// </summary>
        /// <returns></returns>
        private int ReadMsgNumber()
        {
            int readCount = 0;
            foreach (IMessage drMessage in base.View.SelectMsgs)
            {
                if (drMessage.IsOpened)
                {
                    readCount++;
                }
            }

            return readCount;
        }

        /// <summary>
        /// 获取选中消息附件数量
        /// </summary>
        /// <returns></returns>
        private int AttachmentNumber()
        {
            int accachmentCount = 0;
            foreach (IMessage drMessage in base.View.SelectMsgs)
            {
                if (!String.IsNullOrEmpty(drMessage.AttachmentPath))
                {
                    accachmentCount++;
                }
            }

            return accachmentCount;
        }

        /// <summary>
        /// 当消息列表选择项发生改变
        /// </summary>
        public void SelectItemChanged()
        {
            // Command states are refreshed before the selection is published to subscribers.
            RefreshCommandStatus();
            this.OnMsgSelectedChanged(View.SelectMsgs);
        }

        /// <summary>
        /// 刷新状态
        /// </summary>
        private void RefreshCommandStatus()
        {
            // With nothing selected, all five message commands are disabled.
            if (base.View.SelectMsgs.Count == 0)
            {
                WorkItem.Commands[CommandNames.MarkReadMessage].Status = CommandStatus.Disabled;
                WorkItem.Commands[CommandNames.MarkUnReadMessge].Status = CommandStatus.Disabled;
                WorkItem.Commands[CommandNames.RemoveMessage].Status = CommandStatus.Disabled;
                WorkItem.Commands[CommandNames.RemoveAttachment].Status = CommandStatus.Disabled;
                WorkItem.Commands[CommandNames.DeleteMessage].Status = CommandStatus.Disabled;
            }
            else
            {
                // Remove and delete need only a non-empty selection.
                WorkItem.Commands[CommandNames.RemoveMessage].Status = CommandStatus.Enabled;
                WorkItem.Commands[CommandNames.DeleteMessage].Status = CommandStatus.Enabled;
                // Mark read/unread follow the read count. With 3 selected: 0 read enables only
                // read, 1 or 2 read enable both, and 3 read enables only unread.
                if (ReadMsgNumber() == 0)
                {
                    WorkItem.Commands[CommandNames.MarkReadMessage].Status = CommandStatus.Enabled;
                    WorkItem.Commands[CommandNames.MarkUnReadMessge].Status = CommandStatus.Disabled;
                }
                else if(ReadMsgNumber() < base.View.SelectMsgs.Count && ReadMsgNumber() > 0)
                {
                    WorkItem.Commands[CommandNames.MarkReadMessage].Status = CommandStatus.Enabled;
                    WorkItem.Commands[CommandNames.MarkUnReadMessge].Status = CommandStatus.Enabled;
                }
                else if (ReadMsgNumber() == base.View.SelectMsgs.Count)
                {
                    WorkItem.Commands[CommandNames.MarkReadMessage].Status = CommandStatus.Disabled;
                    WorkItem.Commands[CommandNames.MarkUnReadMessge].Status = CommandStatus.Enabled;
                }

                // Remove attachment is enabled if at least one selected message has an attachment
                // path.
                if (AttachmentNumber() == 0)
                {
                    WorkItem.Commands[CommandNames.RemoveAttachment].Status = CommandStatus.Disabled;              
                }
                else
                {
                    WorkItem.Commands[CommandNames.RemoveAttachment].Status = CommandStatus.Enabled;
                }
            }
        }

        protected virtual void OnMsgSelectedChanged(List<IMessage> msgList)
        {
            // With no subscriber the event is null, so publishing is skipped.
            if (SelectedMsgItems != null)
            {
                SelectedMsgItems(this, new TeldaFen.Client.Infrastructure.Interface.EventArgs<List<IMessage>>(msgList));
            }
        }

        /// <summary>
        /// 当消息文件夹被选择时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="eventArgs"></param>
        [EventSubscription("MsgFolderSelected", ThreadOption.UserInterface)]
        public void OnMsgFolderSelected(object sender, TeldaFen.Client.Infrastructure.Interface.EventArgs<int> eventArgs)
        {
            // The list is cleared before loading, so a failed load leaves it empty.
            View.ClearMsgList();

            try
            {
                // All of the current user's messages are fetched and then filtered by folder id
                // here.
                foreach (IMessage drMessage in MessageSvc.GetAllMessages(LogOnSvc.Me.Id))
                {
                    if (drMessage.FolderId == eventArgs.Data)
                        View.AddMsg(drMessage);
                }
            }
            catch (Exception ex)
            {
                CUtilMessage.ErrorMessage(ex.Message.ToString());
            }
        }

        [EventSubscription(EventBrokerTopicNames.RemoveMsg, ThreadOption.UserInterface)]
        public void OnRemoveMsg(object sender, TeldaFen.Client.Infrastructure.Interface.EventArgs<int> eventArgs)
        {
            View.RemoveMessage(eventArgs.Data);
        }

        /// <summary>
        /// 搜索消息项
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="eventArgs"></param>
        [EventSubscription(EventBrokerTopicNames.SeekMsgItems, ThreadOption.UserInterface)]
        public void OnSeekMsgItems(object sender, TeldaFen.Client.Infrastructure.Interface.EventArgs<List<IMessage>> eventArgs)
        {
            // Search results replace the current list rather than adding to it.
            View.ClearMsgList();
            foreach (IMessage message in eventArgs.Data)
            {
                View.AddMsg(message);
            }
        }
        #region

        /// <summary>
        /// 标记为已读
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        [CommandHandler(CommandNames.MarkReadMessage)]
        public void MarkReadMessage(object sender, EventArgs args)
        {
            SetMsgOpended(true);
            // Command states are re-evaluated after the flags change.
            RefreshCommandStatus();
        }

        /// <summary>
        /// 标记为未读
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        [CommandHandler(CommandNames.MarkUnReadMessge)]
        public void MarkUnReadMessge(object sender, EventArgs args)
        {
            SetMsgOpended(false);
            RefreshCommandStatus();
        }

        /// <summary>
        /// 将消息放到回收站
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        [CommandHandler(CommandNames.RemoveMessage)]
        public void RemoveMessage(object sender, EventArgs args)
        {
            try
            {
                foreach (IMessage drMessage in base.View.SelectMsgs)
                {
                    // This toggles: a message already in the recycle folder goes back to Receive,
                    // and any other goes to Recycle.
                    if (drMessage.FolderId == Utility.RecycleFolderId)
                    {
                        MessageSvc.SetMsgFolder(drMessage.Id, (int)SystemFolderId.Receive);
                    }
                    else
                    { 
                        MessageSvc.SetMsgFolder(drMessage.Id, (int)SystemFolderId.Recycle);
                    }
                    // The row leaves the list in both cases, because the message is no longer in
                    // the folder on show.
                    base.View.RemoveMessage(drMessage.Id);
                }
            }
            catch (Exception ex)
            {
                CUtilMessage.ErrorMessage(ex.Message.ToString());
            }
            
        }

        /// <summary>
        /// 删除消息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        [CommandHandler(CommandNames.DeleteMessage)]
        public void DeleteMessage(object sender, EventArgs args)
        {
            try
            {
                // Each message is deleted in the service before its row is removed. A failure
                // stops the loop, and rows already handled stay removed.
                foreach (IMessage drMessage in base.View.SelectMsgs)
                {
                    MessageSvc.DeleteMessage(drMessage.Id);
                    base.View.RemoveMessage(drMessage.Id);
                }
            }
            catch (Exception ex)
            {
                CUtilMessage.ErrorMessage(ex.Message.ToString());
            }
        }

        /// <summary>
        /// 清除附件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        [CommandHandler(CommandNames.RemoveAttachment)]
        public void RemoveAttachment(object sender, EventArgs args)
        {
            try
            {
                foreach (IMessage drMessage in base.View.SelectMsgs)
                {
                    // Messages without an attachment path are skipped, so no service call is made
                    // for them.
                    if (!String.IsNullOrEmpty(drMessage.AttachmentPath))
                    {
                        MessageSvc.DeleteMessageAttachment(drMessage.Id, drMessage.AttachmentPath);
                        base.View.RemoveAccachment(drMessage.Id);
                    }
                }
            }
            catch (Exception ex)
            {
                CUtilMessage.ErrorMessage(ex.Message.ToString());
            }
        }
        #endregion
    }
}
