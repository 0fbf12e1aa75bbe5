/*
 * Shows message folders as a one-column DevExpress tree list and turns user actions on it into
 * calls on MessageFolderViewPresenter. Each node's Tag holds its IMessageFolder, and the node
 * lookups, icon choice and built-in-folder rules all read the folder's Id from there. The
 * presenter is injected first; Load then applies the layout, tells the presenter the view is
 * ready, and wires the drag, context-menu and command handlers. Focus changes report the folder
 * id, dragging a folder node reports a move, and dropping a list of messages reassigns each one.
 * The context menu raises the add, rename and delete folder commands, with rename and delete
 * disabled for the four built-in folders, and the presenter calls back through the
 * IMessageFolderView members to add, rename, delete, refocus and expand nodes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Microsoft.Practices.CompositeUI.Commands;
using Microsoft.Practices.CompositeUI.SmartParts;
using TeldaFen.Client.Infrastructure.Interface;
using Microsoft.Practices.ObjectBuilder;
using TeldaFen.Interface;
using TeldaFen.Client.Infrastructure.Interface.Constants;
using TeldaFen.Client.MessageFolderPart.Constants;
using TeldaFen.Client.MessageFolderPart.Properties;
using CommandNames = TeldaFen.Client.MessageFolderPart.Constants.CommandNames;
namespace TeldaFen.Client.MessageFolderPart
{
    [SmartPart]
    public partial class MessageFolderView : XtraUserControl, IMessageFolderView
    {
        /// <summary>
        /// Set through the Presenter property; Load, InitEvent and most handlers dereference it, so
        /// it must be injected before the control loads.
        /// </summary>
        private MessageFolderViewPresenter _presenter;

        /// <summary>
        /// Only the focus events are wired here; handlers that need the presenter's work item are
        /// attached in Load, because the presenter is injected after construction.
        /// </summary>
        public MessageFolderView()
        {
            InitializeComponent();
            this.Load += new EventHandler(MessageFolderView_Load);

            treeList1.AfterFocusNode += new NodeEventHandler(treeList1_AfterFocusNode);
            treeList1.BeforeFocusNode += new BeforeFocusNodeEventHandler(treeList1_BeforeFocusNode);
        }

      
        #region Initialization
        /// <summary>
        /// [CreateNew] has ObjectBuilder build a fresh presenter for this view and pass it here;
        /// the setter gives the presenter its back-reference to the view.
        /// </summary>
        [CreateNew]
        public MessageFolderViewPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }

        /// <summary>
        /// Runs layout first, then OnViewReady, then Init, so the drag, menu and command wiring is
        /// attached only after the presenter has had its ready call.
        /// </summary>
        private void MessageFolderView_Load(object sender, EventArgs e)
        {
            _presenter.WorkItem.Services.Get<IUILayout>().InitUILayout(this);

            _presenter.OnViewReady();

            Init();
        }

        private void Init()
        {
            InitEvent();
        }

        private void InitEvent()
        {
            // treeList1
            treeList1.DragDrop += new DragEventHandler(treeList1_DragDrop);
            treeList1.DragEnter += new DragEventHandler(treeList1_DragEnter);
            treeList1.DragOver += new DragEventHandler(treeList1_DragOver);
            treeList1.BeforeDragNode += new BeforeDragNodeEventHandler(treeList1_BeforeDragNode);
            treeList1.AfterDragNode += new NodeEventHandler(treeList1_AfterDragNode);
            // contextMenuStrip
            contextMenuStrip.Opened += new EventHandler(contextMenuStrip_Opened);
            contextMenuStrip.Closed += new ToolStripDropDownClosedEventHandler(contextMenuStrip_Closed);

            // AddInvoker ties each menu item's Click to the named command in the work item, so
            // setting a command's status also enables or disables its menu item.
            _presenter.WorkItem.Commands[CommandNames.AddMsgFolder].AddInvoker(menAdd, "Click");
            _presenter.WorkItem.Commands[CommandNames.RenameMsgFolder].AddInvoker(menRename, "Click");
            _presenter.WorkItem.Commands[CommandNames.DeleteMsgFolder].AddInvoker(menDelete, "Click");
        }

        #endregion

        #region Events

        private void treeList1_DragOver(object sender, DragEventArgs e)
        {}

        /// <summary>
        /// Sets Delete and Rename from the focused node, not the node under the mouse; when nothing
        /// is focused the statuses stay as they were, and Add is never changed.
        /// </summary>
        private void contextMenuStrip_Opened(object sender, EventArgs e)
        {
            

            if (treeList1.FocusedNode != null)
            {
                IMessageFolder folder = treeList1.FocusedNode.Tag as IMessageFolder;
                // The four built-in folders (INBOX, OUTBOX, SENT, DELETED) cannot be renamed or
                // deleted; any other id enables both commands.
                if (folder.Id ==  (int)EMessageFolderId.INBOX  ||
                    folder.Id  == (int)EMessageFolderId.OUTBOX ||
                    folder.Id == (int)EMessageFolderId.SENT ||
                    folder.Id == (int)EMessageFolderId.DELETED)
                {
                    _presenter.WorkItem.Commands[CommandNames.DeleteMsgFolder].Status = CommandStatus.Disabled;
                    _presenter.WorkItem.Commands[CommandNames.RenameMsgFolder].Status = CommandStatus.Disabled;
                }
                else
                {
                    _presenter.WorkItem.Commands[CommandNames.DeleteMsgFolder].Status = CommandStatus.Enabled;
                    _presenter.WorkItem.Commands[CommandNames.RenameMsgFolder].Status = CommandStatus.Enabled;
                }
            }
        }

        private void treeList1_BeforeFocusNode(object sender, BeforeFocusNodeEventArgs e)
        {
        }

        /// <summary>
        /// On a right click over a node, remembers that node as the menu target, opens the menu at
        /// the cursor and recomputes Delete and Rename for it; a right click on empty space does
        /// nothing.
        /// </summary>
        private void treeList1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                TreeListHitInfo hInfo;
                // CalcHitInfo is given the client point of the mouse event here, whereas the drop
                // handler converts from screen coordinates.
                hInfo = treeList1.CalcHitInfo(new Point(e.X, e.Y));
                if (hInfo.Node != null)
                {
                    IMessageFolder msgFold;
                    msgFold = hInfo.Node.Tag as IMessageFolder;

                    // _menuNode backs IMessageFolderView.MenuFolder until the menu closes.
                    _menuNode = hInfo.Node;
                    // The mouse point is in tree list coordinates but is converted with this
                    // control's PointToScreen; the tree list fills the control from (0, 0), so
                    // both origins coincide.
                    Point p = this.PointToScreen(new Point(e.X, e.Y));
                    contextMenuStrip.Show(p.X, p.Y);
                    // Uses the right-clicked folder, which can differ from the focused folder that
                    // contextMenuStrip_Opened reads.
                    RefreshMenuItem(msgFold);
                }
            }
        }

        private void treeList1_MouseUp(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Reports a finished node drag to the presenter as a move of the dragged folder under its
        /// new parent.
        /// </summary>
        private void treeList1_AfterDragNode(object sender, NodeEventArgs e)
        {
            if (e.Node != null && e.Node.ParentNode != null)
            {
                IMessageFolder dragedMsgFolder;
                dragedMsgFolder = e.Node.Tag as IMessageFolder;

                IMessageFolder destMsgFold;
                // The dropped node has a parent here; a node dropped at the top level has a
                // null ParentNode and is skipped above.
                destMsgFold = e.Node.ParentNode.Tag as IMessageFolder;

                // The presenter is told only after the tree list has already placed the node under
                // its new parent, so the parent's Id is the destination folder id.
                _presenter.MoveFolder(dragedMsgFolder, destMsgFold.Id);
            }
        }

        /// <summary>
        /// Refuses a drag for the built-in folders or for a node from another tree list; other
        /// nodes keep the default CanDrag.
        /// </summary>
        private void treeList1_BeforeDragNode(object sender, BeforeDragNodeEventArgs e)
        {
            if (!IsAllowDragNodeList(e.Node))
            {
                e.CanDrag = false;
            }
        }

        /// <summary>
        /// Only a List&lt;IMessage&gt; payload gets the Move effect; any other data is refused with
        /// None.
        /// </summary>
        private void treeList1_DragEnter(object sender, DragEventArgs e)
        {
            object objData = e.Data.GetData(typeof(List<IMessage>));
            if (objData != null)
            {
                e.Effect = DragDropEffects.Move;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        /// <summary>
        /// Moves a dragged list of messages into the folder under the cursor, calling SetMsgFolder
        /// and then OnRemoveMsg for each message.
        /// </summary>
        private void treeList1_DragDrop(object sender, DragEventArgs e)
        {
            TreeListHitInfo hInfo;
            // DragEventArgs carries screen coordinates, so they are converted to tree list client
            // coordinates before the hit test.
            hInfo = treeList1.CalcHitInfo(treeList1.PointToClient(new Point(e.X, e.Y)));
            TreeListNode destNode;
            destNode = hInfo.Node;
            // A drop on empty space, or with a payload that is not a List<IMessage>, changes
            // nothing.
            if (destNode != null)
            {
                IMessageFolder destMsgFold;
                destMsgFold = destNode.Tag as IMessageFolder;

                List<IMessage> dragedMsg;
                dragedMsg = (List<IMessage>)e.Data.GetData(typeof(List<IMessage>));

                if (dragedMsg != null)
                {
                    // A destination with Id 0, the folder AddFolder puts at the top level, never
                    // takes messages. Example: three messages dropped on folder 7 give three
                    // SetMsgFolder(msg, 7) calls, each followed by OnRemoveMsg(msg.Id), in list
                    // order.
                    if (destMsgFold.Id != 0)
                    {
                        foreach (IMessage msg in dragedMsg)
                        {
                            _presenter.SetMsgFolder(msg, destMsgFold.Id);
                            _presenter.OnRemoveMsg(new TeldaFen.Client.Infrastructure.Interface.EventArgs<Int32>(msg.Id));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reports the newly focused folder's id to the presenter; a node whose Tag is not a folder
        /// is ignored.
        /// </summary>
        private void treeList1_AfterFocusNode(object sender, NodeEventArgs e)
        {
            IMessageFolder msgFold = e.Node.Tag as IMessageFolder;
            if (msgFold != null)
            {
                _presenter.OnMsgFolderSelected(new TeldaFen.Client.Infrastructure.Interface.EventArgs<Int32>(msgFold.Id));
            }
        }


        /// <summary>
        /// Same reporting as treeList1_AfterFocusNode, for a standard TreeView node.
        /// </summary>
        private void trvFolder_AfterSelect(object sender, TreeViewEventArgs e)
        {
            IMessageFolder msgFold = e.Node.Tag as IMessageFolder;
            if (msgFold != null)
            {
                _presenter.OnMsgFolderSelected(new TeldaFen.Client.Infrastructure.Interface.EventArgs<Int32>(msgFold.Id));
            }
        }

        /// <summary>
        /// Starts a move drag whose data is the dragged TreeView item itself, which the trvFolder
        /// drag handlers read back as a TreeNode.
        /// </summary>
        private void trvFolder_ItemDrag(object sender, ItemDragEventArgs e)
        {
            this.DoDragDrop(e.Item, DragDropEffects.Move);
        }

        /// <summary>
        /// A TreeNode payload is moved as a folder; otherwise a List&lt;IMessage&gt; is reassigned
        /// as in treeList1_DragDrop. Nothing happens unless the Move effect was set and a
        /// destination node is found.
        /// </summary>
        private void trvFolder_DragDrop(object sender, DragEventArgs e)
        {
            if (e.Effect == DragDropEffects.Move)
            {
                TreeNode destNode = FindTreeNode(e.X, e.Y);
                TreeNode dragedNode = (TreeNode)e.Data.GetData(typeof(TreeNode));

                if (destNode != null)
                {
                    IMessageFolder destMsgFold;
                    destMsgFold = destNode.Tag as IMessageFolder;
                    IMessageFolder dragedMsgFolder;
                    if (dragedNode != null)
                    {
                        dragedMsgFolder = dragedNode.Tag as IMessageFolder;
                        // The presenter is told first; the node is then detached, re-added under
                        // the destination, and the destination is expanded so the moved folder
                        // stays visible.
                        _presenter.MoveFolder(dragedMsgFolder, destMsgFold.Id);

                        dragedNode.Remove();
                        destNode.Nodes.Add(dragedNode);
                        destNode.Expand();
                    }
                    else
                    {
                        List<IMessage> dragedMsg;
                        dragedMsg = (List<IMessage>)e.Data.GetData(typeof(List<IMessage>));
                        if (dragedMsg != null)
                        {
                            if (destMsgFold.Id != 0)
                            {
                                foreach (IMessage msg in dragedMsg)
                                {
                                    _presenter.SetMsgFolder(msg, destMsgFold.Id);
                                    _presenter.OnRemoveMsg(new TeldaFen.Client.Infrastructure.Interface.EventArgs<Int32>(msg.Id));
                                }
                            }
                        }
                    }

                    


                }
            }

        }

        private void trvFolder_DragEnter(object sender, DragEventArgs e)
        {
            // A TreeNode payload is accepted only when IsAllowDragNode approves it; otherwise a
            // List<IMessage> payload is accepted and anything else gets None.
            object objData = e.Data.GetData(typeof(TreeNode));
            if (objData != null)
            {
                TreeNode dragedNode = (TreeNode)objData;
                if (IsAllowDragNode(dragedNode))
                {
                    e.Effect = DragDropEffects.Move;
                }
                else
                {
                    e.Effect = DragDropEffects.None;
                }
            }
            else
            {
                object objListData = e.Data.GetData(typeof(List<IMessage>));
                if (objListData != null)
                {
                    e.Effect = DragDropEffects.Move;
                }
                else
                {
                    e.Effect = DragDropEffects.None;
                }
            }
        }


        private void trvFolder_DragOver(object sender, DragEventArgs e)
        {}

        /// <summary>
        /// Clearing _menuNode makes MenuFolder return null once the menu is gone.
        /// </summary>
        private void contextMenuStrip_Closed(object sender, ToolStripDropDownClosedEventArgs e)
        {
            _menuNode = null;
        }

        /// <summary>
        /// Same clearing as contextMenuStrip_Closed; Closing is raised before Closed.
        /// </summary>
        private void contextMenuStrip_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            _menuNode = null;
        }

        private void trvFolder_MouseUp(object sender, MouseEventArgs e)
        {
            
        }
        #endregion

        #region Handling Functions
        /// <summary>
        /// Appends a node for folder under aNode, where a null aNode makes it top-level, stores the
        /// folder in Tag and picks its icon, showing the wait cursor meanwhile and restoring the
        /// previous cursor afterwards.
        /// </summary>
        private void AddTreeListNode(TreeListNode aNode, IMessageFolder folder)
        {
            Cursor currentCursor = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;

            // BeginUnboundLoad and EndUnboundLoad must pair; the append runs between them.
            treeList1.BeginUnboundLoad();

            TreeListNode node;
            node = treeList1.AppendNode(new object[] { folder.Name }, aNode);
            node.Tag = folder;
            // Ids 0 to 3 use the image list entry with the same index; every other id uses entry 4
            // (folder.png). Example: Id 2 gets image 2, while Id 9 or Id -1 gets image 4.
            if ((folder.Id <= 3) && (folder.Id >= 0) )
            {
                node.ImageIndex = folder.Id;
                node.SelectImageIndex = folder.Id;
            }
            else
            {
                node.ImageIndex = 4;
                node.SelectImageIndex = 4;
            }

            treeList1.EndUnboundLoad();

            Cursor.Current = currentCursor;
        }

        /// <summary>
        /// TreeView counterpart of AddTreeListNode, with the same icon rule but no unbound-load
        /// bracket or cursor change.
        /// </summary>
        private void AddNode(TreeNodeCollection nodeList, IMessageFolder folder)
        {
            TreeNode node = nodeList.Add(folder.Name);
            node.Tag = folder;
            if ((folder.Id <= 3) && (folder.Id >= 0))
            {
                node.ImageIndex = folder.Id;
                node.SelectedImageIndex = folder.Id;
            }
            else
            {
                node.ImageIndex = 4;
                node.SelectedImageIndex = 4;
            }
        }

        /// <summary>
        /// Depth-first, pre-order search: a node is checked before its children and the first match
        /// wins; returns null when no node holds folderId.
        /// </summary>
        private TreeNode FindNodeInWholeTree(TreeNodeCollection nodeCollection, Int32 folderId)
        {
            foreach (TreeNode node in nodeCollection)
            {
                IMessageFolder msgFold = node.Tag as IMessageFolder;
                if (msgFold.Id == folderId)
                {
                    return node;
                }
                TreeNode resultNode = FindNodeInWholeTree(node.Nodes, folderId);
                if (resultNode != null)
                {
                    return resultNode;
                }
            }
            return null;
        }

        /// <summary>
        /// Same depth-first search over the tree list, used by the IMessageFolderView members;
        /// every node's Tag must hold an IMessageFolder, as AddTreeListNode sets it. Example: for
        /// folders 0 &gt; 5 &gt; 8, searching for 8 checks 0, then 5, then 8.
        /// </summary>
        private TreeListNode FindNodeInWholeTreeList(TreeListNodes nodeCollection, Int32 folderId)
        {
            foreach (TreeListNode node in nodeCollection)
            {
                IMessageFolder msgFold = node.Tag as IMessageFolder;
                if (msgFold.Id == folderId)
                {
                    return node;
                }
                TreeListNode resultNode = FindNodeInWholeTreeList(node.Nodes, folderId);
                if (resultNode != null)
                {
                    return resultNode;
                }
            }
            return null;
        }

       private bool IsAllowDragNode(TreeNode dragedNode)
       {
           return false;
       }

       /// <summary>
       /// A node may be dragged only if its folder is none of the four built-in folders and the
       /// node belongs to treeList1. The comparisons use non-short-circuit &amp;, so all four are
       /// evaluated, but the result equals that of &amp;&amp;.
       /// </summary>
       private bool IsAllowDragNodeList(TreeListNode dragedNode)
       {
           IMessageFolder msgFold;
           msgFold = dragedNode.Tag as IMessageFolder;
           Boolean retVal = (
               (msgFold.Id != (int)EMessageFolderId.INBOX) &
               (msgFold.Id != (int)EMessageFolderId.OUTBOX) &
               (msgFold.Id != (int)EMessageFolderId.SENT) &
               !(msgFold.Id == (int)EMessageFolderId.DELETED)
               );

           if (dragedNode.TreeList.Equals(treeList1))
           {
               if( retVal )
               {
                   return true;
               }
           }

           return false;
       }

       private TreeNode FindTreeNode(int x, int y)
       {
           return null;
       }

       /// <summary>
       /// Sets Delete and Rename from the given folder by the same built-in-folder rule as
       /// contextMenuStrip_Opened.
       /// </summary>
       private void RefreshMenuItem(IMessageFolder msgFold)
       {
           {
               if ((msgFold.Id ==  (int)EMessageFolderId.INBOX ) ||
                    ( msgFold.Id == (int)EMessageFolderId.OUTBOX) ||
                    (msgFold.Id == (int)EMessageFolderId.SENT) ||
                    (msgFold.Id == (int)EMessageFolderId.DELETED))
               {
                   _presenter.WorkItem.Commands[CommandNames.DeleteMsgFolder].Status = CommandStatus.Disabled;
                   _presenter.WorkItem.Commands[CommandNames.RenameMsgFolder].Status = CommandStatus.Disabled;
               }
               else
               {
                   _presenter.WorkItem.Commands[CommandNames.DeleteMsgFolder].Status = CommandStatus.Enabled;
                   _presenter.WorkItem.Commands[CommandNames.RenameMsgFolder].Status = CommandStatus.Enabled;
               }
           }
       }

        #endregion

        #region IMessageFolderView Members
        /// <summary>
        /// Get selected folder
        /// </summary>
        IMessageFolder IMessageFolderView.SelectFolder
        {
            // Returns the focused node's folder, or null when no node is focused.
            get 
            {
                if (treeList1.FocusedNode != null)
                {
                    return treeList1.FocusedNode.Tag as IMessageFolder;
                }
                return null; 
            }
        }

        IMessageFolder IMessageFolderView.MenuFolder
        {
	        // _menuNode is set in treeList1_MouseDown and cleared when the menu closes, so this is
	        // null outside an open context menu.
	        get 
            {
                if (_menuNode != null)
                {
                    return _menuNode.Tag as IMessageFolder;
                }
                return null;
            }
        }

        /// <summary>
        /// Id 0 always goes to the top level and returns true. Any other folder is appended under
        /// the node whose folder Id equals its ParentId; if that parent is not in the tree, nothing
        /// is added and false is returned, so parents must be added before their children. Example:
        /// Id 5 with ParentId 2 lands under folder 2, or returns false if 2 is absent.
        /// </summary>
        Boolean IMessageFolderView.AddFolder(IMessageFolder folder)
        {
            if (folder.Id == 0)
            {
                AddTreeListNode(null, folder);
                return true;
            }
            else
            {
                TreeListNode node = FindNodeInWholeTreeList(treeList1.Nodes, folder.ParentId);
                if (node != null)
                {
                    AddTreeListNode(node, folder);
                    return true;
                }
                else return false;
            }
        }

        /// <summary>
        /// Finds the node by folder Id and rewrites its only column, index 0, with the new name;
        /// the folder must already be in the tree, and the node's Tag keeps its previous folder
        /// object.
        /// </summary>
        void IMessageFolderView.RenameFolder(IMessageFolder folder)
        {
            TreeListNode node;
            node = FindNodeInWholeTreeList(treeList1.Nodes, folder.Id);
            node.SetValue(0, folder.Name);
        }

        /// <summary>
        /// The node holding folderId must be present in the tree.
        /// </summary>
        void IMessageFolderView.DeleteFolder(Int32 folderId)
        {
            TreeListNode node;
            node = FindNodeInWholeTreeList(treeList1.Nodes, folderId);
            // Removal goes through the tree list, so the node found may sit at any depth.
            treeList1.DeleteNode(node);
        }

        /// <summary>
        /// Replaces the Tag of the node holding folderId with the given folder; the node stays
        /// where it is, and an unknown id is ignored.
        /// </summary>
        void IMessageFolderView.UpdateParentId(Int32 folderId, IMessageFolder folder)
        {
            TreeListNode node;
            node = FindNodeInWholeTreeList(treeList1.Nodes, folderId);
            if (node != null)
            {
                node.Tag = folder;
            }
        }

        /// <summary>
        /// Expands every node in the tree list, not a single node.
        /// </summary>
        void IMessageFolderView.ExpandNode()
        {
            treeList1.ExpandAll();
        }

        /// <summary>
        /// Focuses the node holding folderId; an unknown id leaves the focus unchanged.
        /// </summary>
        void IMessageFolderView.SelectNode(Int32 folderId)
        {
            TreeListNode node;
            node = FindNodeInWholeTreeList(treeList1.Nodes, folderId);
            if (node != null)
            {
                treeList1.SetFocusedNode(node);
            }
        }



        #endregion
    }
}
