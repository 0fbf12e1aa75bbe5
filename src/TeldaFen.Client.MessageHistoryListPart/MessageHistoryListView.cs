/*
 * A DevExpress grid lists messages, bound through MsgHistoryListSource to a list of
 * BindMessageListItem rows. The injected presenter links itself back to this control. On Load the
 * presenter calls InitView, then DisplayNewMsg when editable, then Display. Ticking or unticking a
 * row adds or removes its id in the service's SelectedMsgIds. A change in row selection sends the
 * focused row's id to the presenter, which publishes it. A row with id 0 stands for the
 * not-yet-sent message and can never stay checked.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.Practices.ObjectBuilder;
using TeldaFen.Client.Infrastructure.Interface;
using TeldaFen.Interface;
using Microsoft.Practices.CompositeUI.SmartParts;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;


namespace TeldaFen.Client.MessageHistoryListPart
{
    [SmartPart]
    public partial class MessageHistoryListView : DevExpress.XtraEditors.XtraUserControl, IMessageHistoryListView
    {
        /// <summary>
        /// Set only by the Presenter setter. The Load handler and every interface method
        /// dereference it, so injection must happen before Load fires.
        /// </summary>
        private MessageHistoryListViewPresenter _presenter;
        /// <summary>
        /// Backing list for the binding source. Rows added through MsgHistoryListSource.Add end up
        /// here.
        /// </summary>
        private List<BindMessageListItem> msgHistoryList = new List<BindMessageListItem>();

        /// <summary>
        /// ObjectBuilder builds a new presenter and hands it to this setter.
        /// </summary>
        [CreateNew]
        public MessageHistoryListViewPresenter Presenter
        {
            set
            {
                _presenter = value;
                // Links the presenter back so its View calls reach this control.
                _presenter.View = (IMessageHistoryListView)this;
            }
        }

        //视图的构造函数，为视图注册事件
        public MessageHistoryListView()
        {
            // InitializeComponent must run first because it creates the grid and binding source
            // that AddNormalColumns binds. The Load handler is only registered here and runs
            // later, after injection.
            InitializeComponent();
            Load += new EventHandler(MessageHistoryListView_Load);
            AddNormalColumns();
            Init();
        }

        void MessageHistoryListView_Load(object sender, EventArgs e)
        {
            // The layout service is applied to the control before the presenter fills it.
            _presenter.WorkItem.Services.Get<IUILayout>().InitUILayout(this);
            _presenter.OnViewReady();
        }

        private void AddNormalColumns()
        {
            MsgHistoryListSource.DataSource = msgHistoryList;
            this.grvMsgHistoryList.OptionsView.ShowIndicator = false;
            // Clearing the columns leaves exactly the three defined below, whatever the designer
            // or auto-generation added.
            this.grvMsgHistoryList.Columns.Clear();

            // CreateColumn makes columns read-only, so the three lines after this re-enable
            // editing and focus for the checkbox column only.
            GridColumn IsSelectedCheckColumn = CreateColumn("IsSelected", "选取", 45);
            IsSelectedCheckColumn.OptionsColumn.FixedWidth = true;
            RepositoryItemCheckEdit chkEdit = new RepositoryItemCheckEdit();
            IsSelectedCheckColumn.ColumnEdit = chkEdit;
            // CheckedChanged fires while the editor toggles, before the value reaches the row.
            // That is why the handler posts the editor first.
            chkEdit.CheckedChanged += new EventHandler(chkEdit_CheckedChanged);

            IsSelectedCheckColumn.OptionsColumn.ReadOnly = false;
            IsSelectedCheckColumn.OptionsColumn.AllowEdit = true;
            IsSelectedCheckColumn.OptionsColumn.AllowFocus = true;
            this.grvMsgHistoryList.Columns.Add(IsSelectedCheckColumn);
            this.grvMsgHistoryList.Columns.Add(CreateColumn("SenderName", Properties.Resources.Sender, 43));
            this.grvMsgHistoryList.Columns.Add(CreateColumn("SendTime", Properties.Resources.SentTime,43));

            // A new GridColumn stays hidden until it gets a non-negative VisibleIndex. Columns are
            // numbered in the order they were added: IsSelected 0, SenderName 1, SendTime 2.
            int VisiableIndex = 0;
            foreach (GridColumn column in this.grvMsgHistoryList.Columns)
            {
                column.VisibleIndex = VisiableIndex;
                VisiableIndex++;
            }
        }

        void chkEdit_CheckedChanged(object sender, EventArgs e)
        {
            // Pushes the editor value into the bound item, so MsgItem.IsSelected reflects the
            // click that was just made.
            this.grvMsgHistoryList.PostEditor();
            // Converts the focused row handle to a data-source index, because the two differ once
            // the grid is sorted, and then reads the bound item.
            BindMessageListItem MsgItem = this.MsgHistoryListSource.List[this.grvMsgHistoryList.GetDataSourceRowIndex(this.grvMsgHistoryList.FocusedRowHandle)] as BindMessageListItem;
            // Id 0 is the pending row from DisplayNewMsg. Both the item and the grid cell are
            // reset so the tick disappears.
            if (MsgItem.MsgId == 0)
            {
                MsgItem.IsSelected = false;
                this.grvMsgHistoryList.SetFocusedRowCellValue(this.grvMsgHistoryList.Columns["IsSelected"], false);
            }
            else if (MsgItem.IsSelected)
            {
                // The Contains check keeps SelectedMsgIds free of duplicates when the same row is
                // ticked again.
                if (!_presenter.MsgHistoryListSvc.SelectedMsgIds.Contains(MsgItem.MsgId))
                    _presenter.MsgHistoryListSvc.SelectedMsgIds.Add(MsgItem.MsgId);
            }
            else
            {
                if (_presenter.MsgHistoryListSvc.SelectedMsgIds.Contains(MsgItem.MsgId))
                    _presenter.MsgHistoryListSvc.SelectedMsgIds.Remove(MsgItem.MsgId);
            }
        }

        /// <summary>
        /// Builds a display-only column that cannot be edited, focused or filtered, with the given
        /// field name, caption and width.
        /// </summary>
        private GridColumn CreateColumn(string FieldName, string Capation, int Width)
        {
            GridColumn column = new GridColumn();
            column.FieldName = FieldName;
            column.Caption = Capation;
            column.Width = Width;
            column.OptionsColumn.ReadOnly = true;
            column.OptionsColumn.AllowEdit = false;
            column.OptionsColumn.AllowFocus = false;
            column.OptionsFilter.AllowFilter = false;
            return column;
        }

        //初始化事件设置
        private void Init()
        {
            InitEvent();
        }

        private void InitEvent()
        {
            grvMsgHistoryList.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(grvMsgHistoryList_SelectionChanged);
        }

        void grvMsgHistoryList_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            // When no rows are selected, the presenter is told 0.
            if (this.grvMsgHistoryList.SelectedRowsCount > 0)
            {
                // Reports the focused row rather than the selected rows, so with MultiSelect only
                // one id is sent.
                BindMessageListItem Item = this.MsgHistoryListSource.List[this.grvMsgHistoryList.GetDataSourceRowIndex(this.grvMsgHistoryList.FocusedRowHandle)] as BindMessageListItem;
                _presenter.SelectedMsgChange(Item.MsgId);
            }
            else
                _presenter.SelectedMsgChange(0);

        }

        private void lstMsgHistoryList_ItemActivate(object sender, EventArgs e)
        {

        }



        #region IMessageHistoryListView 成员

        void IMessageHistoryListView.InitView(bool readOnly)
        {
            // Read-only mode hides the checkbox column. Display reads this visibility to decide
            // whether new rows start checked.
            this.grvMsgHistoryList.Columns["IsSelected"].Visible = !readOnly;
        }

        void IMessageHistoryListView.ClearItem()
        {
            // Empties the binding source and so the backing list. SelectedMsgIds is left
            // untouched.
            this.MsgHistoryListSource.Clear();
        }

        void IMessageHistoryListView.Display(List<int> msgIdList)
        {
            try
            {
                foreach (int MsgId in msgIdList)
                {
                    // Ids for which GetMessage returns null are skipped without adding a row.
                    IMessage msg = _presenter.MessageSvc.GetMessage(MsgId);
                    if (msg != null)
                    {
                        BindMessageListItem Item = new BindMessageListItem(msg.Id);
                        // In editable mode (checkbox column visible) each row starts checked. In
                        // read-only mode it starts unchecked.
                        if (this.grvMsgHistoryList.Columns["IsSelected"].Visible)
                            Item.IsSelected = true;
                        Item.SenderName = _presenter.TranslateSvc.GetUserName(msg.Sender);
                        // The long date and long time strings are joined with no separator between
                        // them.
                        Item.SendTime = msg.SendTime.ToLongDateString() + msg.SendTime.ToLongTimeString();
                        this.MsgHistoryListSource.Add(Item);
                        // Each displayed id is appended to SelectedMsgIds as its row is added,
                        // with no Contains check.
                        _presenter.MsgHistoryListSvc.SelectedMsgIds.Add(msg.Id);
                    }
                }
                // In read-only mode the first row is selected. This raises SelectionChanged, which
                // sends that row's id to the presenter.
                if (_presenter.MsgHistoryListSvc.Readonly && this.MsgHistoryListSource.List.Count > 0)
                {
                    this.grvMsgHistoryList.SelectRow(0);
                }
            }
            catch (Exception e)
            {
                // Any exception is shown as an error dialog. Rows added before the failure stay in
                // the list.
                CUtilMessage.ErrorMessage(e.Message.ToString());
            }
        }
        void IMessageHistoryListView.DisplayNewMsg()
        {
            // The pending row uses id 0, the logged-on user as sender and the WaitingSend resource
            // text instead of a time.
            BindMessageListItem Item = new BindMessageListItem(0);
            Item.SenderName = _presenter.TranslateSvc.GetUserName(_presenter.LogOnSvc.Me.Id);
            Item.SendTime = Properties.Resources.WaitingSend;
            this.MsgHistoryListSource.Add(Item);
            // Reports id 0 right away, so subscribers are told about the pending message.
            _presenter.SelectedMsgChange(Item.MsgId);
        }

        #endregion

        private void lstMsgHistoryList_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        //选择check时，选中item,判断待查全文的记录
        private void lstMsgHistoryList_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            // Reads the message id from the item's Tag. Id 0 is unchecked at once, and other ids
            // are added to or removed from SelectedMsgIds to match the tick.
            int msgID = Convert.ToInt32(e.Item.Tag);
            if (msgID == 0)
            {
                e.Item.Checked = false;
                return;
            }
            if (e.Item.Checked)
            {
                if (!_presenter.MsgHistoryListSvc.SelectedMsgIds.Contains(msgID))
                    _presenter.MsgHistoryListSvc.SelectedMsgIds.Add(msgID);
            }
            else
            {
                if (_presenter.MsgHistoryListSvc.SelectedMsgIds.Contains(msgID))
                    _presenter.MsgHistoryListSvc.SelectedMsgIds.Remove(msgID);
            }
        }

    }

    /// <summary>
    /// Row object for the grid. Its property names must match the FieldName strings in
    /// AddNormalColumns, or binding breaks. MsgId is fixed by the constructor.
    /// </summary>
    public class BindMessageListItem
    {
        private bool _isSelected;
        private int _msgId;
        private string _senderName;
        private string _sendTime;

        public BindMessageListItem(int MsgId)
        {
            _msgId = MsgId;
        }

        public int MsgId
        {
            get { return _msgId; }
        }

        public bool IsSelected
        {
            get { return _isSelected; }
            set { _isSelected = value; }
        }

        public string SenderName
        {
            get { return _senderName; }
            set { _senderName = value; }
        }

        public string SendTime
        {
            get { return _sendTime; }
            set { _sendTime = value; }
        }
    }
}
