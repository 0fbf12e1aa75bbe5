/*
 * Drives the message content view in two modes, chosen by the view's IsReadonlyMode flag. In
 * composing mode it opens either a reply, built from the "MsgHistoryList" and "ReplyType" WorkItem
 * state entries, or a blank message. It fills an outgoing message when GetSendMsgContent arrives
 * and lets the user pick receivers and auditors. In read-only mode it loads the message whose id
 * arrives through DisplayNewMsg and publishes that message's attachment folder through
 * DisplayFolderContent. All services are looked up from the WorkItem.
 */
using System;
using System.Collections.Generic;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.Commands;
using Microsoft.Practices.CompositeUI.EventBroker;
using TeldaFen.Client.Infrastructure.Interface;
using TeldaFen.Interface;
using TeldaFen.Interface.Services;

namespace TeldaFen.Client.MessageContentPart
{
    public class MessageContentViewPresenter : Presenter<IMessageContentView>
    {
        [EventPublication("DisplayFolderContent", PublicationScope.WorkItem)]
        public event EventHandler<TeldaFen.Client.Infrastructure.Interface.EventArgs<IFolder>> DisplayFolderContent;

        /// <summary>
        /// Each of these service properties queries the WorkItem's service collection on every read
        /// instead of keeping a field.
        /// </summary>
        IFileSystemService FileSysSvc
        {
            get
            {
                return WorkItem.Services.Get<IFileSystemService>();
            }
        }

        public IMessageService MessageSvc
        {
            get
            {
                return WorkItem.Services.Get<IMessageService>();
            }
        }

        IUserRolePickDlgService UserRolePickSvc
        {
            get
            {
                return WorkItem.Services.Get<IUserRolePickDlgService>();
            }
        }

        public ILogOnService LogOnSvc
        {
            get
            {
                return WorkItem.Services.Get<ILogOnService>();
            }
        }

        public IAccountManageService AccountManageSvc
        {
            get
            {
                return WorkItem.Services.Get<IAccountManageService>();
            }
        }
        #region public

        public override void OnViewReady()
        {
            base.OnViewReady();

            // In read-only mode nothing is displayed here; message content arrives later through
            // OnDisplayNewMsg.
            if (!View.IsReadonlyMode)
            {
                IMessage msgHistory = WorkItem.State["MsgHistoryList"] as IMessage;
                if (msgHistory != null)
                {
                    // The cast to the enum assumes a ReplyType value is stored whenever a history
                    // message is.
                    ReplyType replyType = (ReplyType)WorkItem.State["ReplyType"];
                    View.DisplyaNewMsg(msgHistory, replyType);
                }
                else
                {
                    View.DisplayCreateMsg();
                }
            }
            else
            {
                View.SetReadOnly(View.IsReadonlyMode);
            }
        }

        /// <summary>
        /// Makes the base class's CloseView callable from outside.
        /// </summary>
        public void OnCloseView()
        {
            base.CloseView();
        }

        protected virtual void FireDisplayFolderContent(IFolder folder)
        {
            // Without subscribers the event is null, so publishing is skipped; a null folder is
            // passed on as given.
            if (DisplayFolderContent != null)
            {
                DisplayFolderContent(this,new TeldaFen.Client.Infrastructure.Interface.EventArgs<IFolder>(folder));
            }
        }

        #endregion

        #region handle view event
        [CommandHandler("PickReceive")]
        public void PickReceiveRole(object sender, EventArgs args)
        {
            if (View.IsReadonlyMode)
            {
                return;
            }
            // The dialog is seeded with the current lists. A null result leaves both lists
            // untouched. Otherwise both lists are replaced wholesale. For example, receivers [3,5]
            // and roles [2] with USERID {5} and ROLEID {} become [5] and [].
            var pickResult = UserRolePickSvc.PickUserAndRoles(View.ReceiverList, View.ReceiverRoleList);
            if (pickResult != null)
            {
                View.ReceiverList.Clear();
                View.ReceiverRoleList.Clear();
                foreach (int id in pickResult["USERID"])
                {
                    View.ReceiverList.Add(id);
                }
                foreach (int id in pickResult["ROLEID"])
                {
                    View.ReceiverRoleList.Add(id);
                }
                View.UpdateText("ReceiveName");
            }
        }

        [CommandHandler("PickAuditors")]
        public void PickAuditors(object sender, EventArgs args)
        {
            if (View.IsReadonlyMode)
            {
                return;
            }
            // Same replace-on-result flow as receiver picking, but for the auditor lists,
            // refreshing "AuditName".
            var pickResult = UserRolePickSvc.PickUserAndRoles(View.AuditorUserList, View.AuditorRoleList);
            if (pickResult != null)
            {
                View.AuditorUserList.Clear();
                View.AuditorRoleList.Clear();
                foreach (int id in pickResult["USERID"])
                {
                    View.AuditorUserList.Add(id);
                }
                foreach (int id in pickResult["ROLEID"])
                {
                    View.AuditorRoleList.Add(id);
                }
                View.UpdateText("AuditName");
            }
        }

        [EventSubscription("DisplayNewMsg", ThreadOption.UserInterface)]
        public void OnDisplayNewMsg(object sender, TeldaFen.Client.Infrastructure.Interface.EventArgs<int> eventArgs)
        {
            try
            {
                // Acts only in read-only mode. An id of 0 clears the view and publishes a null
                // folder. A message that comes back null leaves the view as it was. Any exception
                // is shown in an error box rather than passed to the publisher.
                if (View.IsReadonlyMode)
                {
                    if (eventArgs.Data == 0)
                    {
                        View.Clear();
                        FireDisplayFolderContent(null);
                        View.AttachmentPageEnable = false;
                    }
                    else
                    {
                        IMessage newMsg = MessageSvc.GetMessage(eventArgs.Data);
                        if (newMsg != null)
                        {
                            View.DisplayMsg(newMsg);
                            // The attachment page is enabled only when the message has a non-empty
                            // attachment path, and the folder built from that path is published to
                            // subscribers.
                            if (string.IsNullOrEmpty(newMsg.AttachmentPath))
                            {
                                FireDisplayFolderContent(null);
                                View.AttachmentPageEnable = false;
                            }
                            else
                            {
                                FireDisplayFolderContent(FileSysSvc.GenerateFolder(newMsg.AttachmentPath));
                                View.AttachmentPageEnable = true;
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                CUtilMessage.ErrorMessage(e.Message);
            }
        }

        [EventSubscription("GetSendMsgContent", ThreadOption.UserInterface)]
        public void OnGetSendMsgContent(object sender, TeldaFen.Client.Infrastructure.Interface.EventArgs<IMessage> eventArgs)
        {
            // Writes into the message supplied by the publisher. AddRange appends to the body's
            // lists, so entries already there stay. Auditors are copied only when the type is not
            // Normal.
            if (!View.IsReadonlyMode)
            {
                eventArgs.Data.Body.Title = View.Title;
                eventArgs.Data.Body.Subtitle = View.Subtitle;
                eventArgs.Data.Body.ReceiveUserList.AddRange(View.ReceiverList);
                eventArgs.Data.Body.ReceiveRoleList.AddRange(View.ReceiverRoleList);
                if (View.MsgType != MessageType.Normal)
                {
                    eventArgs.Data.Body.AuditUserList.AddRange(View.AuditorUserList);
                    eventArgs.Data.Body.AuditRoleList.AddRange(View.AuditorRoleList);
                }
                eventArgs.Data.Body.Type = View.MsgType;
                eventArgs.Data.Body.Content = View.Content;
            }
        }

        [EventSubscription("FolderActived",ThreadOption.UserInterface)]
        public void OnFolderActived(object sender, TeldaFen.Client.Infrastructure.Interface.EventArgs<IFolder> eventArgs)
        {
            // Passes the folder on to DisplayFolderContent subscribers unchanged, in either mode.
            FireDisplayFolderContent(eventArgs.Data);
        }

        [EventSubscription("AttachmentFileList",ThreadOption.UserInterface)]
        public void OnAttachmentFileList(object sender, TeldaFen.Client.Infrastructure.Interface.EventArgs<List<IBasicFile>> eventArgs)
        {
            // The file list itself is not read. Only the first notification while composing
            // enables and activates the attachment page; later ones find it already enabled and do
            // nothing.
            if (!View.IsReadonlyMode && !View.AttachmentPageEnable)
            {
                View.AttachmentPageEnable = true;
                View.ActiveAttachmentPage();
            }
        }

        #endregion
    }
}
