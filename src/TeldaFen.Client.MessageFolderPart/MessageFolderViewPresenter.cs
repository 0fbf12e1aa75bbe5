/*
 * Presents the message folder tree and handles the folder commands. When the view is ready, it
 * reads every folder from the message service and adds a root node. It then keeps passing over the
 * list until every folder sits under an existing parent, or until a pass places none. The add,
 * rename and delete commands act on the view's selected folder: each writes to the message service
 * first and then makes the same change in the view. Refresh republishes the selected folder's id
 * through the MsgFolderSelected event, which is scoped to the work item.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.Commands;
using Microsoft.Practices.CompositeUI.EventBroker;

using TeldaFen.Client.Infrastructure.Interface;
using TeldaFen.Client.MessageFolderPart.Constants;
using TeldaFen.Client.MessageFolderPart.Properties;
using TeldaFen.Interface;
using TeldaFen.Interface.Services;

namespace TeldaFen.Client.MessageFolderPart
{
    public class MessageFolderViewPresenter : Infrastructure.Interface.Presenter<IMessageFolderView>
    {

		/// <summary>
		/// Published only within this presenter's work item, so subscribers receive the selected
		/// folder id.
		/// </summary>
		[EventPublication("MsgFolderSelected", PublicationScope.WorkItem)]
        public event EventHandler<TeldaFen.Client.Infrastructure.Interface.EventArgs<int>> MsgFolderSelected;
        [EventPublication("RemoveMsg", PublicationScope.WorkItem)]
        public event EventHandler<TeldaFen.Client.Infrastructure.Interface.EventArgs<int>> RemoveMsg;
        /// <summary>
        /// Limits InitView to a single run even if OnViewReady fires more than once, so the tree is
        /// never filled twice.
        /// </summary>
        private bool _inited = false;

        #region init

        /// <summary>
        /// Looked up from the work item's services on each access rather than cached.
        /// </summary>
        public IMessageService MessageSvc
        {
            get { return WorkItem.Services.Get<IMessageService>(); }
        }

        public IDataStructProvideService DataProvideSvc
        {
            get { return WorkItem.Services.Get<IDataStructProvideService>(); }
        }

        public override void OnViewReady()
        {
            base.OnViewReady();
            InitView();
        }

        public void OnCloseView()
        {
            CloseView();
        }

        private void InitView()
        {
            if (_inited)
                return;
            _inited = true;

            // 1.获取所有的文件夹
            // 2.将所有的文件夹加到tree中
            List<MessageFolderWithDelFlag> msgFolderList = new List<MessageFolderWithDelFlag>();
            // Each folder is wrapped with a placed flag, so later passes skip folders the view has
            // already accepted.
            foreach (IMessageFolder msgFolder in MessageSvc.GetMsgFolders()) 
            {
                msgFolderList.Add(new MessageFolderWithDelFlag(msgFolder));
            }
            // 3.构建树型结构
            View.AddFolder(DataProvideSvc.CreateMessageFolder(0, 0, Resources.MailBox));
            // Repeats passes until every folder is placed, since a child can only be added once
            // its parent node exists. A folder whose parent never appears is left out once a
            // pass places nothing.
            bool placedAny = true;
            while (placedAny && !IsBreakRecycleFolderList(msgFolderList))
            {
                placedAny = false;
                foreach (MessageFolderWithDelFlag msgFolder in msgFolderList)
                {
                    // Example: folders C under B and B under the root are listed C first, then B.
                    // The first pass rejects C and places B, the second pass places C, and the
                    // loop check then finds every folder flagged and stops.
                    if (!msgFolder.IsDeleted && View.AddFolder(msgFolder.MsgFolder))
                    {
                        msgFolder.IsDeleted = true;
                        placedAny = true;
                    }
                }
            }
            // 4.展开和选中第一级节点
            View.ExpandNode();
            // Selects folder id 1 after expanding; the root added above has id 0.
            View.SelectNode(1);
        }

        /// <summary>
        /// Returns true when no folder is left unplaced, including when the list is empty, which
        /// ends the loop before any pass runs.
        /// </summary>
        private bool IsBreakRecycleFolderList(List<MessageFolderWithDelFlag> msgFolderList)
        {
            foreach (MessageFolderWithDelFlag msgFolder in msgFolderList)
            {
                if (!msgFolder.IsDeleted)
                    return false;
            }
            return true;
        }

        #endregion

        #region 文件夹基本操作

        /// <summary>
        /// 移动一个文件夹到某个文件夹
        /// </summary>
        /// <param name="msgFolder"></param>
        /// <param name="parentId"></param>
        public void MoveFolder(IMessageFolder msgFolder, int parentId)
        {
            // Keeps the folder's id and name and changes only the parent, saves the result through
            // the service, then moves the node in the view.
            IMessageFolder newMsgFolder = DataProvideSvc.CreateMessageFolder(msgFolder.Id, parentId, msgFolder.Name);
            MessageSvc.UpdateMsgFolder(newMsgFolder);
            View.UpdateParentId(msgFolder.Id, newMsgFolder);
        }

        /// <summary>
        /// 设置某个邮件的文件夹
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="folderId"></param>
        public void SetMsgFolder(IMessage msg, int folderId)
        {
            MessageSvc.SetMsgFolder(msg.Id, folderId);
        }

        #endregion

        #region pří╗Σ╬(CommandHandler)

        [CommandHandler("RefreshMsg")]
        public void RefreshMsg(object sender, EventArgs args)
        {
            // Does nothing when no folder is selected; otherwise it sends the current folder id
            // again, so subscribers receive it as if the folder had just been selected.
            if (View.SelectFolder != null)
            {
                OnMsgFolderSelected(new TeldaFen.Client.Infrastructure.Interface.EventArgs<int>(View.SelectFolder.Id));
            }
        }

        [CommandHandler("AddMsgFolder")]
        public void AddMsgFolder(object sender, EventArgs args)
        {
            if (View.SelectFolder != null)
            {
                ProvideFolderNameForm msgFolderNameDlg = new ProvideFolderNameForm();
                // The new folder is created under the selected folder, and only when the dialog
                // returns OK.
                if (msgFolderNameDlg.ShowDialog() == DialogResult.OK)
                {
                    IMessageFolder msgFolder = MessageSvc.CreateMsgFolder(View.SelectFolder.Id, msgFolderNameDlg.FoldNameText);
                    if (msgFolder != null)
                    {
                        View.AddFolder(msgFolder);
                        View.ExpandNode();
                    }
                }
            }
        }

        [CommandHandler("RenameMsgFolder")]
        public void RenameMsgFolder(object sender, EventArgs args)
        {
            if (View.SelectFolder != null)
            {
                ProvideFolderNameForm msgFolderNameDlg = new ProvideFolderNameForm();
                msgFolderNameDlg.FoldNameText = View.SelectFolder.Name;
                if (msgFolderNameDlg.ShowDialog() == DialogResult.OK)
                {
                    // Rebuilds the folder with the same id and parent and only the new name, then
                    // stores it before updating the node.
                    IMessageFolder msgFolder = DataProvideSvc.CreateMessageFolder(View.SelectFolder.Id, View.SelectFolder.ParentId, msgFolderNameDlg.FoldNameText);
                    MessageSvc.UpdateMsgFolder(msgFolder);
                    View.RenameFolder(msgFolder);
                }
            }
        }

        [CommandHandler("DeleteMsgFolder")]
        public void DeleteMsgFolder(object sender, EventArgs args)
        {
            if (View.SelectFolder != null)
            {
                // Deletes the stored folder before the node; both calls read the id from the
                // view's selected folder.
                MessageSvc.DeleteMsgFolder(View.SelectFolder.Id);
                View.DeleteFolder(View.SelectFolder.Id);
            }
        }

        #endregion

		public virtual void OnMsgFolderSelected(TeldaFen.Client.Infrastructure.Interface.EventArgs<int> eventArgs)
        {
			// When no handler is attached, nothing is raised; an exception thrown by a handler is
			// rethrown unchanged to the caller.
			if(this.MsgFolderSelected != null) 
            {
				try 
                {
					MsgFolderSelected.Invoke(this, eventArgs);
				} 
                catch (Exception ex) 
                {
					ex.GetHashCode();
					throw;
				} 
			} 
		}

		public virtual void OnRemoveMsg(TeldaFen.Client.Infrastructure.Interface.EventArgs<int> eventArgs) 
		{
			if (this.RemoveMsg != null) 
            {
				this.RemoveMsg(this, eventArgs);
			}
		}
    }
}
