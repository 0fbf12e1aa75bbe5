/*
 * Shows messages in a DevExpress grid bound through a BindingSource to a list of
 * BindMessageListItem wrappers, and implements IMessageListView for its presenter. The presenter
 * arrives through the Presenter setter; on Load the view asks the presenter's WorkItem for layout,
 * notifies the presenter, then wires grid events and picks a context menu and command set by
 * WorkItem ID. Mouse down stores a hit test that mouse move uses to drag the selected messages out
 * and mouse up uses to fix the selection for right-clicks. The presenter changes rows through
 * AddMsg, SetMsgOpenFlag, RemoveMessage, RemoveAccachment and ClearMsgList, and reads the
 * selection back through SelectMsgs.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using TeldaFen.Interface;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;

using System.Drawing;
using System.Windows.Forms;
using TeldaFen.Client.Infrastructure.Interface;
using TeldaFen.Client.MessageListPart.Properties;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Windows;
using DevExpress.Skins;

namespace TeldaFen.Client.MessageListPart
{
    [SmartPart]
    public partial class MessageListView : XtraUserControl, IMessageListView
    {
        /// <summary>
        /// Set through the Presenter property. Load, Init and the selection handler dereference it,
        /// so it must be set before the control loads.
        /// </summary>
        private MessageListViewPresenter _presenter;
        #region 定义常量
        /// <summary>
        /// Backing list of MsgListDataSource. Rows are added and removed through the BindingSource,
        /// because changing a List&lt;T&gt; directly raises no change notification for the grid.
        /// </summary>
        private List<BindMessageListItem> _bindMsgList = new List<BindMessageListItem>();
        /// <summary>
        /// Sort state changed by lisMsg_ColumnClick; it starts as column index 0, ascending.
        /// </summary>
        private SortOrder _SortOrder = SortOrder.Ascending;
        private int _intSortColumn = 0;  
        private Font _boldFont;
        private Font _regularFont;
        /// <summary>
        /// Hit test of the last mouse press on the grid. It stays null until the first press and is
        /// read by MouseMove and MouseUp.
        /// </summary>
        private GridHitInfo _hitInfo;
        #endregion

        #region 构造函数
        public MessageListView()
        {
            InitializeComponent();            
            // Presenter-dependent setup waits for Load, because the Presenter property can only be
            // set after the constructor has returned.
            this.Load += new EventHandler(MessageListView_Load);
            _boldFont = new Font(this.Font, FontStyle.Bold);
            _regularFont = new Font(this.Font, FontStyle.Regular);
            AddNormalColumns();
            // Must run after InitializeComponent, which creates the grvMsg and MsgListDataSource
            // objects it uses.
            AddGridViewColumns();
            
        }
        #endregion
        void MessageListView_Load(object sender, EventArgs e)
        {
            // The order is layout first, then OnViewReady, then Init, which reads WorkItem state
            // and commands.
            _presenter.WorkItem.Services.Get<IUILayout>().InitUILayout(this);
            _presenter.OnViewReady();
            Init();
        }
        #region 初始化
        private void Init()
        {
            // Only the presence of the state entry is tested, not its value.
            if (_presenter.WorkItem.State["DisplayCareUserCount"] != null)
                DisplayCareUser(true);
            else
                DisplayCareUser(false);
            InitEvent();
            SetStyleCondiction();
            // Any other WorkItem ID gets no context menu and no command invokers.
            if (_presenter.WorkItem.ID == "MessageManagerStationId")   //初始化消息管理岗属性
                InitMessageManagerStation();
            else if (_presenter.WorkItem.ID == "MyMessageStationId")   //初始化消息查看岗属性
                InitMyMessageStation();
        }
        private void SetStyleCondiction()
        {
            // Rows whose IsOpen cell equals false are drawn in bold Tahoma 8.25, which marks
            // unread messages. This relies on the IsOpen column added in the constructor; without
            // it, Columns["IsOpen"] would find no column.
            StyleFormatCondition stle = new StyleFormatCondition();
            stle.Appearance.Font = new Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            stle.Appearance.Options.UseFont = true;
            stle.ApplyToRow = true;
            stle.Column = grvMsg.Columns["IsOpen"];
            stle.Condition = FormatConditionEnum.Equal;
            stle.Value1 = false;
            grvMsg.FormatConditions.AddRange(new StyleFormatCondition[] { stle});
        }
        private void DisplayCareUser(bool visible)
        {
        }
        private void AddGridViewColumns()
        {
            // Rebinds the source and rebuilds every column: three fixed 25-pixel icon columns,
            // then four text columns captioned from resources.
            MsgListDataSource.DataSource = _bindMsgList;
            this.grvMsg.Columns.Clear();
            // The fourth argument is the header image index in imageList1, which grvMsg.Images
            // uses. The caption is empty, so only the icon and the tooltip label the column. Each
            // item maps a cell value to an imageList image: MsgType value 0 shows image 0, and
            // value 3 shows image 3.
            GridColumn col1 = CreateGridColumn("MsgType", string.Empty, 25, 0,"类型");
            col1.OptionsColumn.FixedWidth = true;
            BindImageCombox(col1, new ImageComboBoxItem[] { new ImageComboBoxItem("Normal", 0, 0), new ImageComboBoxItem("RequestAudit", 1, 1), new ImageComboBoxItem("UnPass", 2, 2), new ImageComboBoxItem("Pass", 3, 3) }, imageList);
            this.grvMsg.Columns.Add(col1);

            GridColumn col2 = CreateGridColumn("IsOpen",string.Empty,25,1,"已读");
            col2.OptionsColumn.FixedWidth = true;
            // A false value shows imageList2 image 3 and a true value shows image 2. The bold-row
            // format keys off this same field.
            BindImageCombox(col2, new ImageComboBoxItem[] { new ImageComboBoxItem("Unread",false,3), new ImageComboBoxItem("Read", true, 2)}, imageList2);
            this.grvMsg.Columns.Add(col2);
               
            GridColumn col3 = CreateGridColumn("ContainAttachment", string.Empty, 25,2,"附件");
            // An image index of -1 for false leaves the cell blank when a message has no
            // attachment.
            BindImageCombox(col3, new ImageComboBoxItem[] { new ImageComboBoxItem("Attachment", true, 4),new ImageComboBoxItem("Empty",false,-1)}, imageList2);
            col3.OptionsColumn.FixedWidth = true;
            this.grvMsg.Columns.Add(col3);           

            this.grvMsg.Columns.Add(CreateGridColumn("SenderName", Resources.SenderName,90));
            this.grvMsg.Columns.Add(CreateGridColumn("Title", Resources.Title, 90));
            this.grvMsg.Columns.Add(CreateGridColumn("SubTitle", Resources.SubTitle, 90));
            this.grvMsg.Columns.Add(CreateGridColumn("SendTime", Resources.SendTime, 100));
            // VisibleIndex is numbered from 0 in the order the columns were added, so MsgType
            // shows leftmost and SendTime rightmost.
            int i = 0;
            foreach (GridColumn col in this.grvMsg.Columns)
            {
                col.VisibleIndex = i;
                i++;
            }
        }       
        ///
        /// bind columns of gridview to imagecombox
        /// 
        private void BindImageCombox(GridColumn col, ImageComboBoxItem[] Items,ImageList imageList)
        {            
            // A fresh repository item is made for each column. Hiding Buttons[0], the drop-down
            // button, and centring the glyph turns the cell into a plain icon; editing is blocked
            // separately by AllowEdit false on the column.
            RepositoryItemImageComboBox editorImageCombox = new RepositoryItemImageComboBox();
            editorImageCombox.AutoHeight = false;
            editorImageCombox.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            editorImageCombox.SmallImages = imageList;
            editorImageCombox.Items.AddRange(Items);
            editorImageCombox.Buttons[0].Visible = false;
            col.ColumnEdit = editorImageCombox;
        }
        /// <summary>
        /// Icon-column variant: it sets a tooltip and a header image index. Unlike the text
        /// overload, it leaves ReadOnly unset and relies on AllowEdit false. AllowFocus false in
        /// both overloads makes clicks act on whole rows, not single cells.
        /// </summary>
        private GridColumn CreateGridColumn(string FieldName, string Capation, int Width,int ImageIndex,string ToolTip)
        {
            GridColumn newColumn = new GridColumn();            
            newColumn.FieldName = FieldName;
            newColumn.Caption = Capation ;
            newColumn.Width = Width ;
            newColumn.OptionsColumn.AllowSize = true;
            newColumn.ToolTip = ToolTip;
            newColumn.ImageIndex = ImageIndex;
            
            newColumn.OptionsColumn.AllowEdit = false;
            newColumn.OptionsColumn.AllowFocus = false;
            newColumn.OptionsFilter.AllowFilter = false;
            return newColumn;
        }
        private GridColumn CreateGridColumn(string FieldName, string Capation, int Width)
        {
            GridColumn newColumn = new GridColumn();
            newColumn.FieldName = FieldName;
            newColumn.Caption = Capation;
            newColumn.Width = Width;
            newColumn.OptionsColumn.AllowSize = true;
            newColumn.OptionsColumn.ReadOnly = true;
            newColumn.OptionsFilter.AllowFilter = false;
            newColumn.OptionsColumn.AllowEdit = false;
            newColumn.OptionsColumn.AllowFocus = false;      
            return newColumn;
        }
        private void AddNormalColumns()
        {
        }
        private void InitMyMessageStation()
        {
            // Reader station: the six menu items are bound to WorkItem commands looked up by
            // string key. Only the mark and remove commands are set to Enabled here; reply,
            // reply-all and forward keep whatever status they already have.
            this.grdMsg.ContextMenuStrip = contextMenuStrip;
            _presenter.WorkItem.Commands["ReplyMessage"].AddInvoker(menReply, "Click");
            _presenter.WorkItem.Commands["ReplyAllMessage"].AddInvoker(menReplyAll, "Click");
            _presenter.WorkItem.Commands["ForwardMessage"].AddInvoker(menForward, "Click");
            _presenter.WorkItem.Commands["MarkReadMessage"].AddInvoker(menMarkRead, "Click");
            _presenter.WorkItem.Commands["MarkUnReadMessge"].AddInvoker(menMarkUnRead, "Click");
            _presenter.WorkItem.Commands["RemoveMessage"].AddInvoker(menRemove, "Click");
            _presenter.WorkItem.Commands["MarkReadMessage"].Status = Microsoft.Practices.CompositeUI.Commands.CommandStatus.Enabled;
            _presenter.WorkItem.Commands["MarkUnReadMessge"].Status = Microsoft.Practices.CompositeUI.Commands.CommandStatus.Enabled; ;
            _presenter.WorkItem.Commands["RemoveMessage"].Status =Microsoft.Practices.CompositeUI.Commands.CommandStatus.Enabled;

        }
        private void InitMessageManagerStation()
        {
            // Manager station: gets the delete and remove-attachment menu in place of the reader
            // menu.
            this.grdMsg.ContextMenuStrip = contextMSManager;
            _presenter.WorkItem.Commands["DeleteMessage"].AddInvoker(menDelete, "Click");
            _presenter.WorkItem.Commands["RemoveAttachment"].AddInvoker(menDeleteAttach, "Click");
            _presenter.WorkItem.Commands["DeleteMessage"].Status = Microsoft.Practices.CompositeUI.Commands.CommandStatus.Enabled;
            _presenter.WorkItem.Commands["RemoveAttachment"].Status = Microsoft.Practices.CompositeUI.Commands.CommandStatus.Enabled;            
        }
        private void InitEvent()
        {
            // Handlers are attached in Init, after the presenter is set, because the selection
            // handler calls into it.
            this.grvMsg.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.grvMsg_SelectionChanged);
            this.grdMsg.MouseMove += new MouseEventHandler(grdMsg_MouseMove);
            this.grdMsg.MouseDown +=new MouseEventHandler(grdMsg_MouseDown);
            this.grdMsg.MouseUp += new MouseEventHandler(grdMsg_MouseUp);
        }
        private void grdMsg_MouseMove(object sender, MouseEventArgs e)
        {
            // A drag starts only after a left-button press on a data row. Row handles below 0 are
            // group or header rows and are skipped.
            if ((_hitInfo == null) || (_hitInfo.RowHandle < 0))
                return;
            if (e.Button != MouseButtons.Left)
                return;

            // This is the system drag rectangle centred on the press point. With a 4x4 DragSize
            // and a press at (100,50), it covers x 98–101 and y 48–51, so moving to (103,50)
            // starts the drag.
            Rectangle dragRect = new Rectangle(new Point(_hitInfo.HitPoint.X - SystemInformation.DragSize.Width / 2,
                                        _hitInfo.HitPoint.Y - SystemInformation.DragSize.Height / 2), SystemInformation.DragSize);
            if (!dragRect.Contains(new Point(e.X, e.Y)))
            {
                List<IMessage> msgList = new List<IMessage>();
                // Row handles follow display order, so each one is mapped through
                // GetDataSourceRowIndex before indexing the source list. The payload is the
                // List<IMessage> of all selected rows, offered as a Move.
                foreach (int row in this.grvMsg.GetSelectedRows())
                {
                    BindMessageListItem it = MsgListDataSource.List[grvMsg.GetDataSourceRowIndex(row)] as BindMessageListItem;
                    msgList.Add(it.Msg);
                }
                this.grdMsg.DoDragDrop(msgList, DragDropEffects.Move);
            }
        }

        void grdMsg_MouseDown(object sender, MouseEventArgs e)
        {
            _hitInfo = this.grvMsg.CalcHitInfo(new Point(e.X, e.Y));
        }

        void grdMsg_MouseUp(object sender, MouseEventArgs e)
        {
            // A release outside both the rows and the column header area, such as on empty grid
            // space, clears the selection.
            if (_hitInfo == null || (!_hitInfo.InRow && !_hitInfo.InColumnPanel))
            {
                grvMsg.ClearSelection();
                return;
            }
            // A single right-click on a row outside the current selection makes that row the only
            // selection, so the menu commands act on it. A right-click inside an existing
            // multi-selection keeps that selection.
            if (e.Button == MouseButtons.Right && e.Clicks == 1 && _hitInfo.InRow)
            {

                List<int> selectedIndex = new List<int>(grvMsg.GetSelectedRows());
                if (!selectedIndex.Contains(_hitInfo.RowHandle))
                {
                    grvMsg.ClearSelection();
                    grvMsg.SelectRange(_hitInfo.RowHandle, _hitInfo.RowHandle);
                }
            }
        }
        #endregion

        #region 私有方法

        #endregion
      
        private void grvMsg_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            _presenter.SelectItemChanged();
        }

    
        private void lisMsg_ItemDrag(object sender, ItemDragEventArgs e)
        {
        }

        private void lisMsg_SelectedIndexChanged(object sender, EventArgs e)
        {
            _presenter.SelectItemChanged();
        }

        private void lisMsg_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // A new column starts ascending, and the same column toggles direction. Since the
            // start state is column 0 ascending, clicks on columns 0, 0 and 5 give descending,
            // ascending, then ascending on column 5.
            if (e.Column != _intSortColumn)
            {
                _intSortColumn = e.Column;
                _SortOrder = SortOrder.Ascending;
            }
            else
            {
                if (_SortOrder == SortOrder.Ascending)
                {
                    _SortOrder = SortOrder.Descending;
                }
                else
                {
                    _SortOrder = SortOrder.Ascending;
                }
            }
            // LVSort has an empty body, so only the sort state changes.
            LVSort();
        }       

        #region IMessageListView 成员
        private void LVSort()
        {
        }
        #region IMessageListView 成员

        List<IMessage> IMessageListView.SelectMsgs
        {
            get
            {
                // A new list is built on every read, with handles mapped to source indices as in
                // MouseMove. An empty selection gives an empty list.
                List<IMessage> msgs = new List<IMessage>();
                foreach (int row in this.grvMsg.GetSelectedRows())
                {
                    BindMessageListItem it = MsgListDataSource.List[grvMsg.GetDataSourceRowIndex(row)] as BindMessageListItem;
                    msgs.Add(it.Msg);
                }
                return msgs;
            }
        }

        void IMessageListView.AddMsg(IMessage msg)
        {
            try
            {
                // The sender id is turned into a name by the presenter's translation service.
                // SendTime is the long date followed directly by the long time, with no separator
                // between them.
                BindMessageListItem bMsg = new BindMessageListItem(msg);
                bMsg.SenderName = _presenter.TranslateSvc.GetUserName(msg.Sender);
                bMsg.SendTime = msg.SendTime.ToLongDateString() + msg.SendTime.ToLongTimeString();                
                MsgListDataSource.Add(bMsg);
            }
            catch (Exception ex)
            {
                // Any failure is shown in an error box instead of propagating to the presenter.
                CUtilMessage.ErrorMessage(ex.Message);   
            }           
        }

        void IMessageListView.SetMsgOpenFlag(int msgId, bool opened)
        {
            grvMsg.BeginUpdate();
            // Every grid row is scanned, not just the first match. Both the wrapper and its
            // IMessage get the new flag, and SetRowCellValue pushes the value into the row so the
            // bold unread format updates.
            for (int i = 0; i < this.grvMsg.RowCount; i++)
            {
                BindMessageListItem messageItem = MsgListDataSource.List[grvMsg.GetDataSourceRowIndex(i)] as BindMessageListItem;
                if (messageItem.Msg.Id == msgId)
                {
                    messageItem.IsOpen = opened;
                    messageItem.Msg.IsOpened = opened;
                    grvMsg.SetRowCellValue(i, grvMsg.Columns["IsOpen"], opened);
                }
            }
            // Commits the pending edit on the binding source before EndUpdate repaints the batched
            // changes.
            this.BindingContext[MsgListDataSource].EndCurrentEdit();

            grvMsg.EndUpdate();            
        }

        void IMessageListView.RemoveMessage(int msgId)
        {
            try
            {
                // Removes the row of the message msgId; callers remove the selected messages one
                // by one, and the selection moves as rows go.
                for (int i = 0; i < MsgListDataSource.Count; i++)
                {
                    // Indexes the BindingSource directly, not by row handle, and stops at the
                    // first match, so a duplicated id loses only one row per call.
                    if (((BindMessageListItem)MsgListDataSource[i]).MsgId == msgId)
                    {
                        MsgListDataSource.RemoveAt(i);
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors go to a plain message box, not CUtilMessage.ErrorMessage.
                XtraMessageBox.Show(ex.Message.ToString());
            }
           
        }

        void IMessageListView.ClearMsgList()
        {
            // Clearing through the BindingSource empties _bindMsgList and refreshes the grid.
            this.MsgListDataSource.Clear();
            
        }

        void IMessageListView.RemoveAccachment(int msgId)
        {
            grvMsg.BeginUpdate();
            // Uses the same scan as SetMsgOpenFlag. Only the wrapper's ContainAttachment becomes
            // false, which blanks the cell through image index -1; the IMessage object is not
            // changed here.
            for (int i = 0; i < this.grvMsg.RowCount; i++)
            {
                BindMessageListItem messageItem = MsgListDataSource.List[grvMsg.GetDataSourceRowIndex(i)] as BindMessageListItem;
                if (messageItem.Msg.Id == msgId)
                {
                    messageItem.ContainAttachment = false;
                    grvMsg.SetRowCellValue(i, grvMsg.Columns["ContainAttachment"], false);
                }
            }
            this.BindingContext[MsgListDataSource].EndCurrentEdit();

            grvMsg.EndUpdate();
        }
        #endregion

        #endregion

        #region Presenter
        /// <summary>
        /// ObjectBuilder creates a new presenter for the view. The write-only setter gives the
        /// presenter a back-reference, so the presenter and view can call each other.
        /// </summary>
        [CreateNew]
        public MessageListViewPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }
        #endregion
    }
}
