/*
 * The presenter resolves its services from the WorkItem, configures the view when it is ready and
 * publishes DisplayNewMsg with the message id chosen in the view. It also subscribes to
 * SelectedMsgItems and rebuilds the list from the first message received plus its history ids.
 */
using System;
using System.Collections.Generic;
using Microsoft.Practices.CompositeUI.EventBroker;
using TeldaFen.Client.Infrastructure.Interface;
using TeldaFen.Interface.Services;
using TeldaFen.Interface;

namespace TeldaFen.Client.MessageHistoryListPart
{
    public class MessageHistoryListViewPresenter : Presenter<IMessageHistoryListView>
    {
        /// <summary>
        /// WorkItem scope means only subscribers in the same WorkItem receive the event. The
        /// argument is a message id, 0 for the pending row or for no selection.
        /// </summary>
        [EventPublication("DisplayNewMsg", PublicationScope.WorkItem)]
        public event EventHandler<EventArgs<int>> DisplayNewMsg;

        /// <summary>
        /// Each service property looks the service up in WorkItem.Services on every access instead
        /// of holding a reference.
        /// </summary>
        public IMsgHistoryListService MsgHistoryListSvc
        {
            get
            {
                return WorkItem.Services.Get<IMsgHistoryListService>();
            }
        }

        public ITranslateAccountIdService TranslateSvc
        {
            get
            {
                return WorkItem.Services.Get<ITranslateAccountIdService>();
            }
        }

        public IMessageService MessageSvc
        {
            get
            {
                return WorkItem.Services.Get<IMessageService>();
            }
        }

        public ILogOnService LogOnSvc
        {
            get
            {
                return WorkItem.Services.Get<ILogOnService>();
            }
        }

        //OnViewReady时，调用View的方法，展示合并列表中的内容
        public override void OnViewReady()
        {
            base.OnViewReady();
            // InitView must come before Display, because Display reads the checkbox column's
            // visibility. In editable mode the pending row is added first, so it becomes row 0.
            View.InitView(MsgHistoryListSvc.Readonly);
            if (!MsgHistoryListSvc.Readonly)
                View.DisplayNewMsg();
            View.Display(MsgHistoryListSvc.AllMsgIds);
        }

        //关闭视图
        public void OnCloseView()
        {
            CloseView();
        }

        //View中选取记录改变时，联动改变MsgView中的内容
        public void SelectedMsgChange(int msgId)
        {
            OnDisplayDisplayNewMsg(msgId);
        }
        //发布事件，展示相应的消息
        protected virtual void OnDisplayDisplayNewMsg(int msgId)
        {
            // Skips raising the event when nothing is subscribed.
            if (DisplayNewMsg != null)
            {
                DisplayNewMsg(this, new EventArgs<int>(msgId));
            }
        }

        /// <summary>
        /// ThreadOption.UserInterface makes the event broker run this handler on the UI thread.
        /// </summary>
        [EventSubscription("SelectedMsgItems", ThreadOption.UserInterface)]
        public void OnDisplayMsgDetail(object sender, EventArgs<List<IMessage>> eventArgs)
        {
            // The list is cleared first. If the event data is empty, the list stays empty.
            View.ClearItem();
            if (eventArgs.Data.Count > 0)
            {
                // Only the first message is used. Its id comes first, then its history ids without
                // repeats. For example, id 7 with history [3, 7, 3, 5] displays [7, 3, 5].
                IMessage msg = MessageSvc.GetMessage(eventArgs.Data[0].Id);
                if (msg != null)
                {
                    List<int> msgList = new List<int>();
                    msgList.Add(eventArgs.Data[0].Id);
                    foreach (int MsgId in msg.Body.HistoryMessageList)
                    {
                        if (!msgList.Contains(MsgId))
                            msgList.Add(MsgId);
                    }
                    View.Display(msgList);
                }
            }

        }

    }
}
