/*
 * Drives the message-writing window. When the view is ready, it wires the send and attach
 * commands, seeds the history-list service with the replied-to message and its history, and
 * creates the content, history and attachment views in the work item's workspaces. Sending builds
 * a new message and raises two WorkItem-scoped events: one lets subscribers fill the content, the
 * other uploads attachments. It then sends the message through IMessageService and closes the
 * view. The DisplayNewMsg event switches the detail pane between the new and history content
 * views.
 */
using System;
using System.Collections.Generic;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.Commands;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.SmartParts;
using TeldaFen.Client.FileListPart;
using TeldaFen.Client.FileSelectedPart;
using TeldaFen.Client.Infrastructure.Interface;
using TeldaFen.Client.MessageContentPart;
using TeldaFen.Client.MessageHistoryListPart;
using TeldaFen.Client.MsgHistoryListService.Services;
using TeldaFen.Client.WriteMessageStation.Constants;
using TeldaFen.Interface;
using TeldaFen.Interface.Services;

namespace TeldaFen.Client.WriteMessageStation
{
    public class LayoutViewPresenter : Presenter<ILayoutView>
    {
        [EventPublication("UploadMsgAttachment", PublicationScope.WorkItem)]
        public event EventHandler<UploadMsgAttachmentEventArgs> UploadMsgAttachment;

        [EventPublication("GetSendMsgContent", PublicationScope.WorkItem)]
        public event EventHandler<System.EventArgs> GetSendMsgContent;

        /// <summary>
        /// Each service property looks its service up in the work item on every access instead of
        /// caching it.
        /// </summary>
        public IMessageService MessageSvc
        {
            get { return WorkItem.Services.Get<IMessageService>(); }
        }

        public ILogOnService LogOnSvc
        {
            get { return WorkItem.Services.Get<ILogOnService>(); }
        }

        public IDataStructProvideService DataProvide
        {
            get { return WorkItem.Services.Get<IDataStructProvideService>(); }
        }

        public IMsgHistoryListService MsgHistoryListSvc
        {
            get { return WorkItem.Services.Get<IMsgHistoryListService>(); }
        }

        /// <summary>
        /// Builds a fresh message on every read, stamped with the current time, the logged-on
        /// user's id and an empty responsor. It then raises GetSendMsgContent so subscribers can
        /// fill the message, and returns the message the event args carry afterwards.
        /// </summary>
        IMessage GetSendMsg
        {
            get
            {
                DateTime sendTime = DateTime.Now;
                int sender = LogOnSvc.Me.Id;
                string responsor = String.Empty;

                IMessageBody messageBody = DataProvide.CreateMessageBody();
                IMessage message = DataProvide.CreateMessage(Environment.TickCount, 0, sendTime, sender, responsor, 0, messageBody, false, 1);

                EventArgs<IMessage> eventArgs = new EventArgs<IMessage>(message);
                OnGetSendMsgContent(eventArgs);

                return eventArgs.Data;
            }
        }

        public override void OnViewReady()
        {
            base.OnViewReady();

            View.Init();

            if (WorkItem.State["MsgHistoryList"] as IMessage != null)
            {
                // The replied-to message's own id goes in first, followed by the ids in its
                // history list.
                MsgHistoryListSvc.AllMsgIds.Add((WorkItem.State["MsgHistoryList"] as IMessage).Id);
				// add historyes
                MsgHistoryListSvc.AllMsgIds.AddRange((WorkItem.State["MsgHistoryList"] as IMessage).Body.HistoryMessageList);
            }

            MsgHistoryListSvc.Readonly = false;

            AddView();
        }

        public void OnCloseView()
        {
            CloseView();
        }

        void AddView()
        {
            MessageContentView newMsgView = new MessageContentView(false);
            WorkItem.State[ViewIds.NewMsgView] = newMsgView;
            WorkItem.SmartParts.Add(newMsgView, ViewIds.NewMsgView);
            // Both content views go into the same deck workspace. The history view is shown last,
            // so it stays in front until SetViewType switches it.
            WorkItem.Workspaces["MessageDetailWorkspace"].Show(newMsgView);

            MessageContentView historyMsgView = new MessageContentView(true);
            WorkItem.State[ViewIds.HistoryMsgView] = historyMsgView;
            WorkItem.SmartParts.Add(historyMsgView, ViewIds.HistoryMsgView);
            WorkItem.Workspaces["MessageDetailWorkspace"].Show(historyMsgView);

            MessageHistoryListView historyView = WorkItem.SmartParts.AddNew<MessageHistoryListView>();
            WorkItem.Workspaces["MessageHistoryListWorkspace"].Show(historyView);

            AddMsgAttachmentFileListView addAttachmentView = WorkItem.SmartParts.AddNew<AddMsgAttachmentFileListView>();
            WorkItem.Workspaces["MessageAttachmentWriteWorkspace"].Show(addAttachmentView);
            // This flag is set after the write-side list view is built and before the read-side
            // FileListView is built.
            WorkItem.State["FileListReadonly"] = true;

            FileListView readAttachmentView = WorkItem.SmartParts.AddNew<FileListView>();
            readAttachmentView.UpdateServices();
            WorkItem.Workspaces["MessageAttachmentReadWorkspace"].Show(readAttachmentView);
        }

        protected virtual void OnGetSendMsgContent(EventArgs eventArgs)
        {
            // Subscribers receive the EventArgs<IMessage> built in GetSendMsg, typed as
            // System.EventArgs.
            if (GetSendMsgContent != null)
            { this.GetSendMsgContent(this, eventArgs); }
        }

        protected virtual void FireUploadMsgAttachment(UploadMsgAttachmentEventArgs eventArgs)
        {
            if (UploadMsgAttachment != null)
            {
                // Any exception a subscriber throws is rethrown to SendMessage, whose catch shows
                // it and skips the send.
                try
                {
                    UploadMsgAttachment(this, eventArgs);
                }
                catch (Exception e)
                {
                    e.GetHashCode();
                    throw;
                }
            }
        }

        [CommandHandler("SendMessage")]
        public void SendMessage(Object sender, EventArgs args)
        {
            try
            {
                IMessage sendMessage = this.GetSendMsg;

                // The ids the user selected in the history list travel with the message body.
                sendMessage.Body.HistoryMessageList.AddRange(MsgHistoryListSvc.SelectedMsgIds);

                UploadMsgAttachmentEventArgs eventArgs = new UploadMsgAttachmentEventArgs();
                FireUploadMsgAttachment(eventArgs);

                // A subscriber that sets Cancel stops the send and leaves the window open.
                if (eventArgs.Cancel) return;

                Int32 replyId = 0;
                // With no ReplyId in State, the message is sent with reply id 0.
                if (WorkItem.State["ReplyId"] != null)
                    replyId = Convert.ToInt32(WorkItem.State["ReplyId"]);

                MessageSvc.SendMessage(replyId, sendMessage.Body, eventArgs.AttachmentPath);

                CloseView();
            }
            catch (Exception ex)
            {
                // Any failure above, from subscribers or from the send call, is shown in an error
                // box, and the view stays open.
                CUtilMessage.ErrorMessage(ex.Message);
            }
        }

        [CommandHandler("AddAttachment")]
        public void AddAttachment(Object sender, EventArgs args)
        {
            AddMsgAttachmentFileListView addAttachmentView = WorkItem.Workspaces["MessageAttachmentWriteWorkspace"].ActiveSmartPart as AddMsgAttachmentFileListView;

            // Adding files is enabled only around the file-selection run and is disabled again
            // right after it.
            addAttachmentView.DisableAddFiles = false;

            // The file-selection module runs in a new work item under this work item's parent, in
            // local folder mode. It is terminated once Run returns.
            ControlledWorkItem<TeldaFen.Client.FileSelectedPart.ModuleController> p_controlledWorkItem = WorkItem.Parent.WorkItems.AddNew<ControlledWorkItem<TeldaFen.Client.FileSelectedPart.ModuleController>>();
            p_controlledWorkItem.State["FolderTreeLocalMode"] = true;
            p_controlledWorkItem.Controller.Run();
            p_controlledWorkItem.Terminate();

            addAttachmentView.DisableAddFiles = true;
        }

        [EventSubscription("DisplayNewMsg", ThreadOption.UserInterface)]
        public void OnDisplayNewMsg(Object sender, EventArgs<Int32> eventArgs)
        {
            // Data 0 brings the new-message view to the front; any other value, for example 5,
            // brings the history view.
            View.SetViewType(eventArgs.Data == 0 ? ViewType.NewMsg : ViewType.HistoryMsg);
        }
    }
}
