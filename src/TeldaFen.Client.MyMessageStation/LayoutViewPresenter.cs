/*
 * Keeps the current message selection from the SelectedMsgItems topic and uses it to enable or
 * disable the forward, reply and reply-all commands. Every command handler goes through
 * ReplyMessage. ReplyMessage opens a child work item for the write-message controller, passes the
 * selected message and a reply type through its State, runs it and terminates it. The
 * StationSelected and StationDeselecting topics add or remove this station's menu and toolbar, but
 * only for MyMessageStation.
 */
using System;
using System.Collections.Generic;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.Commands;
using TeldaFen.Client.Infrastructure.Interface;
using TeldaFen.Interface.Services;
using TeldaFen.Interface;

namespace TeldaFen.Client.MyMessageStation
{
    /// <summary>
    /// Stored in State["ReplyType"] for the write-message work item. The handlers below use Normal
    /// for a new message, ReplySender for reply, All for reply-all and Transmit for forward.
    /// </summary>
    public enum ReplyType
    {
        Normal = 0,
        ReplySender = 1,
        All = 2,
        Transmit = 3,        
    }
    public class LayoutViewPresenter : Presenter<ILayoutView>
    {
        /// <summary>
        /// These three properties resolve their service from the work item on every access and
        /// never cache it.
        /// </summary>
        public ILogOnService LogOnSvc
        {
            get { return WorkItem.Services.Get<ILogOnService>(); }
        }
        public IMessageService MessageSvc
        {
            get { return WorkItem.Services.Get<IMessageService>(); }
        }
        public IAccountManageService AccountSvc
        {
            get { return WorkItem.Services.Get<IAccountManageService>(); }
        }
        public override void OnViewReady()
        {
            base.OnViewReady();
        }

        public void OnCloseView()
        {
            CloseView();
        }

        /// <summary>
        /// The presenter's own copy of the last selection, refilled on each SelectedMsgItems event.
        /// The permission and reply helpers read only its first item.
        /// </summary>
        private List<IMessage> msgList = new List<IMessage>();

        /// <summary>
        /// Clears the old selection before copying the published items, then re-evaluates the
        /// command states.
        /// </summary>
        [EventSubscription("SelectedMsgItems", ThreadOption.UserInterface)]
        public void OnSelectedMsgItems(object sender, EventArgs<List<IMessage>> eventArgs)
        {
            msgList.Clear();
            msgList.AddRange(eventArgs.Data);            

            RefreshCommandStatus();
        }

        /// <summary>
        /// Precondition: msgList is not empty. RefreshCommandStatus calls this only when it holds
        /// exactly one message. Returns true when the current user's id is in the message's
        /// receiver or auditor user list.
        /// </summary>
        private bool IsReceiverOrAuditorUser()
        {
            return msgList[0].Body.ReceiveUserList.Contains(LogOnSvc.Me.Id)
                || msgList[0].Body.AuditUserList.Contains(LogOnSvc.Me.Id);
        }

        /// <summary>
        /// Loads the current user's account and returns true at the first role id found in the
        /// message's receiver or auditor role lists. A user with no roles gets false.
        /// </summary>
        private bool IsReceiverOrAuditorRole()
        {
            IVSNetUser me = AccountSvc.GetUser(LogOnSvc.Me.Id);
            foreach (int n in me.RoleIdList)
            {
                if (msgList[0].Body.ReceiveRoleList.Contains(n))
                    return true;
                else if (msgList[0].Body.AuditRoleList.Contains(n))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// 判断消息是否存在
        /// </summary>
        /// <returns></returns>
        private bool MessageIsExist()
        {
            // Asks the service again for the first selected message by id, so a reply goes ahead
            // only if the service still returns it. An exception is shown in an error box and
            // counts as not existing.
            try
            {
                IMessage retMsg = MessageSvc.GetMessage(msgList[0].Id);
                if (retMsg != null)
                    return true;
                else
                    return false;
            }
            catch (Exception ex)
            {
                CUtilMessage.ErrorMessage(ex.Message.ToString());
                return false;
            }
        }

        /// <summary>
        /// 回复按钮
        /// </summary>
        /// <param name="isCreate">是否为新建；ture-新建</param>
        /// <param name="type">回复类型</param>
        private void ReplyMessage(bool isCreate, ReplyType type)
        {
            try
            {
                // A new child of the root work item is created on every call. If the selected
                // message no longer exists, the child is terminated without being run.
                ControlledWorkItem<WriteMessageStation.ModuleController> writeRequirementModuleWorkItem
                    = WorkItem.RootWorkItem.WorkItems.AddNew<ControlledWorkItem<WriteMessageStation.ModuleController>>();
                // When isCreate is false but nothing is selected, no history message and no
                // ReplyId are stored, and only ReplyType is passed.
                if (!isCreate && msgList.Count > 0)
                {
                    if (MessageIsExist())
                    {
                        writeRequirementModuleWorkItem.State["MsgHistoryList"] = msgList[0];
                    }
                    else
                    {
                        writeRequirementModuleWorkItem.Terminate();
                        return;
                    }
                }
                writeRequirementModuleWorkItem.State["ReplyType"] = type;
                // Example: forwarding one selected message with Id 42 stores that message as
                // MsgHistoryList, Transmit as ReplyType and 42 as ReplyId. CreateMessage stores
                // Normal and ReplyId 0.
                if (type == ReplyType.Normal)
                    writeRequirementModuleWorkItem.State["ReplyId"] = 0;
                else if (!isCreate && msgList.Count > 0)
                    writeRequirementModuleWorkItem.State["ReplyId"] = msgList[0].Id;
                writeRequirementModuleWorkItem.Controller.Run();

                writeRequirementModuleWorkItem.Terminate();
            }
            catch (Exception ex)
            {
                // Any exception while creating, filling or running the child work item is shown in
                // an error box instead of reaching the command invoker.
                CUtilMessage.ErrorMessage(ex.Message.ToString());
            }
        }

        /// <summary>
        /// The selection count decides the states. With none or several selected, forward, reply
        /// and reply-all are disabled. With exactly one, forward is enabled, while reply and
        /// reply-all are enabled only if the user receives or audits the message by user id or by
        /// role. CreateMessage is never touched here.
        /// </summary>
        private void RefreshCommandStatus()
        {
            if (msgList.Count == 0)//什么也未选中
            {
                WorkItem.Commands["ForwardMessage"].Status
                    = CommandStatus.Disabled;
                WorkItem.Commands["ReplyAllMessage"].Status
                    = CommandStatus.Disabled;
                WorkItem.Commands["ReplyMessage"].Status
                    = CommandStatus.Disabled;
            }
            else if (msgList.Count == 1)//单选
            {
                WorkItem.Commands["ForwardMessage"].Status
                    = CommandStatus.Enabled;
                // The user check short-circuits, so the account lookup in the role check runs only
                // when the user id is not listed.
                if (IsReceiverOrAuditorUser() || IsReceiverOrAuditorRole())
                {
                    WorkItem.Commands["ReplyAllMessage"].Status
                       = CommandStatus.Enabled;
                    WorkItem.Commands["ReplyMessage"].Status
                        = CommandStatus.Enabled;
                }
                else
                {
                    WorkItem.Commands["ReplyAllMessage"].Status
                       = CommandStatus.Disabled;
                    WorkItem.Commands["ReplyMessage"].Status
                        = CommandStatus.Disabled;
                }
            }
            else //多选
            {
                WorkItem.Commands["ForwardMessage"].Status
                   = CommandStatus.Disabled;
                WorkItem.Commands["ReplyAllMessage"].Status
                   = CommandStatus.Disabled;
                WorkItem.Commands["ReplyMessage"].Status
                    = CommandStatus.Disabled;
            }
        }

        /// <summary>
        /// 创建消息
        /// </summary>
        [CommandHandler("CreateMessage")]
        public void CreateMessage(object sender, EventArgs args)
        {
            // isCreate true ignores the selection, so a new message can be written with nothing
            // selected.
            ReplyMessage(true, ReplyType.Normal);
        }

        /// <summary>
        /// 回复消息
        /// </summary>
        [CommandHandler("ReplyMessage")]
        public void ReplyMessage(object sender, EventArgs args)
        {
            ReplyMessage(false, ReplyType.ReplySender);
        }
        
        /// <summary>
        /// 回复全部
        /// </summary>
        [CommandHandler("ReplyAllMessage")]
        public void ReplyAllMessage(object sender, EventArgs args)
        {
            ReplyMessage(false, ReplyType.All);
        }        

        /// <summary>
        /// 转发消息
        /// </summary>
        [CommandHandler("ForwardMessage")]
        public void ForwardMessage(object sender, EventArgs args)
        {
            ReplyMessage(false, ReplyType.Transmit);
        }

        /// <summary>      
        /// 当选择的站点为MyMessageStation时，加上自己的工具栏和主菜单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="eventArgs"></param>
        [EventSubscription("StationSelected", ThreadOption.UserInterface)]
        public void OnStationSelected(object sender, global::System.EventArgs eventArgs)
        {
            // Each station's name arrives on this topic, and only MyMessageStation proceeds. The
            // code then adds one top menu, four submenu items with buttons bound to this work
            // item's commands, and a custom toolbar button.
            if ((eventArgs as EventArgs<string>).Data != "MyMessageStation")
            {
                return;
            }

            IShellUIExtensionService shellUIExtensionService = WorkItem.Services.Get<IShellUIExtensionService>();

            shellUIExtensionService.AddTopMenu(
                Properties.Resources.MyMessage);

            shellUIExtensionService.AddSubmenuItemAndButton(
                Properties.Resources.MyMessage,
                WorkItem.Commands["CreateMessage"],
                Properties.Resources.CreateMsg,
                Properties.Resources.envelope);


            shellUIExtensionService.AddSubmenuItemAndButton(
                Properties.Resources.MyMessage,
                WorkItem.Commands["ReplyMessage"],
                Properties.Resources.Reply,
                Properties.Resources.page_2);

            shellUIExtensionService.AddSubmenuItemAndButton(
              Properties.Resources.MyMessage,
              WorkItem.Commands["ReplyAllMessage"],
              Properties.Resources.ReplyAll,
              Properties.Resources.page_2_copy);

            shellUIExtensionService.AddSubmenuItemAndButton(
                Properties.Resources.MyMessage,
                WorkItem.Commands["ForwardMessage"],
                Properties.Resources.Forward,
                Properties.Resources.page_code);

            shellUIExtensionService.AddCustomAppToolBarButton();
        }

        /// <summary>
        /// 当离开的站点为MyMessageStation时，卸掉自己的工具栏和主菜单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="eventArgs"></param>
        [EventSubscription("StationDeselecting", ThreadOption.UserInterface)]
        public void OnStationDeselecting(object sender, EventArgs<string> eventArgs)
        {
            // The counterpart of OnStationSelected: when leaving this station, it removes
            // everything the shell UI extension service added.
            if (eventArgs.Data != "MyMessageStation")
            {
                return;
            }

            WorkItem.Services.Get<IShellUIExtensionService>().RemoveAll();
        }        
    }
}
