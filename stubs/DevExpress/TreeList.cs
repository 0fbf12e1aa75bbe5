// Stand-in for DevExpress.XtraTreeList: an unbound tree list on the Windows Forms TreeView. Each
// node's text is read from the node's first-column value when it is drawn, so a node class that
// overrides the value indexer decides what is shown.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Container;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public enum TreeListDragNodesMode { Standard, Advanced }

    public class TreeListOptionsBehavior
    {
        public TreeListOptionsBehavior()
        {
            ExpandNodeOnDrag = true;
            ImmediateEditor = true;
        }

        /// <summary>Lets the user drag a node onto another to make it a child there.</summary>
        public bool DragNodes { get; set; }
        /// <summary>
        /// ExpandNodeOnDrag and ImmediateEditor are stored but never read here. DevExpress expands
        /// a node held under a drag and opens the editor on a click.
        /// </summary>
        public bool ExpandNodeOnDrag { get; set; }
        public bool ImmediateEditor { get; set; }
    }

    public class TreeListOptionsView
    {
        public TreeListOptionsView()
        {
            ShowColumns = true;
            ShowHorzLines = true;
            ShowIndicator = true;
            ShowVertLines = true;
        }

        /// <summary>
        /// No OptionsView setting is read in this stub, so these flags change nothing. In
        /// DevExpress they show or hide the column headers, the row indicator and the grid lines.
        /// </summary>
        public bool ShowColumns { get; set; }
        public bool ShowHorzLines { get; set; }
        public bool ShowIndicator { get; set; }
        public bool ShowVertLines { get; set; }
    }

    public class TreeListAppearanceCollection
    {
        public TreeListAppearanceCollection()
        {
            SelectedRow = new AppearanceObject();
        }

        public AppearanceObject SelectedRow { get; private set; }
    }

    public class TreeListHitInfo
    {
        internal TreeListHitInfo(TreeListNode node, Point mousePoint)
        {
            Node = node;
            MousePoint = mousePoint;
        }

        public TreeListNode Node { get; private set; }

        public Point MousePoint { get; private set; }
    }

    public delegate void NodeEventHandler(object sender, NodeEventArgs e);

    public class NodeEventArgs : EventArgs
    {
        public NodeEventArgs(TreeListNode node)
        {
            Node = node;
        }

        public TreeListNode Node { get; private set; }
    }

    public delegate void BeforeFocusNodeEventHandler(object sender, BeforeFocusNodeEventArgs e);

    public class BeforeFocusNodeEventArgs : NodeEventArgs
    {
        public BeforeFocusNodeEventArgs(TreeListNode oldNode, TreeListNode node) : base(node)
        {
            OldNode = oldNode;
            CanFocus = true;
        }

        public TreeListNode OldNode { get; private set; }

        public bool CanFocus { get; set; }
    }

    public delegate void BeforeExpandEventHandler(object sender, BeforeExpandEventArgs e);

    public class BeforeExpandEventArgs : NodeEventArgs
    {
        public BeforeExpandEventArgs(TreeListNode node) : base(node)
        {
            CanExpand = true;
        }

        public bool CanExpand { get; set; }
    }

    public delegate void BeforeDragNodeEventHandler(object sender, BeforeDragNodeEventArgs e);

    public class BeforeDragNodeEventArgs : NodeEventArgs
    {
        public BeforeDragNodeEventArgs(TreeListNode node) : base(node)
        {
            CanDrag = true;
        }

        public bool CanDrag { get; set; }
    }

    public delegate void GetCustomNodeCellStyleEventHandler(object sender, GetCustomNodeCellStyleEventArgs e);

    public class GetCustomNodeCellStyleEventArgs : NodeEventArgs
    {
        public GetCustomNodeCellStyleEventArgs(TreeListNode node, TreeListColumn column, AppearanceObject appearance) : base(node)
        {
            Column = column;
            Appearance = appearance;
        }

        public TreeListColumn Column { get; private set; }

        public AppearanceObject Appearance { get; private set; }
    }

    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class CellValueChangedEventArgs : NodeEventArgs
    {
        public CellValueChangedEventArgs(TreeListColumn column, TreeListNode node, object value) : base(node)
        {
            Column = column;
            Value = value;
        }

        public TreeListColumn Column { get; private set; }

        public object Value { get; private set; }
    }

    /// <summary>Opens the tree's in-place editor: a label edit of the focused node.</summary>
    public class TreeListContainerHelper : EditorContainerHelper
    {
        public TreeListContainerHelper(TreeList owner)
        {
            Owner = owner;
        }

        public TreeList Owner { get; private set; }

        public override void ActivateEditor(RepositoryItem ritem, UpdateEditorInfoArgs args)
        {
            Owner.BeginLabelEdit(args.EditValue);
        }
    }

    public class TreeList : TreeView, ISupportInitialize
    {
        private int _nextNodeId;
        private EditorContainerHelper _helper;
        private readonly RepositoryItemTextEdit _editor = new RepositoryItemTextEdit();

        public TreeList()
        {
            DrawMode = TreeViewDrawMode.OwnerDrawText;
            // The client's skin (DevExpress.UserSkins' CaramelBlack) is dark: light captions on a dark ground.
            BackColor = Color.FromArgb(64, 64, 64);
            ForeColor = Color.White;
            HideSelection = false;
            ShowLines = false;
            FullRowSelect = true;
            Nodes = new TreeListNodes(this, null);
            Columns = new TreeListColumnCollection();
            OptionsBehavior = new TreeListOptionsBehavior();
            OptionsView = new TreeListOptionsView();
            Appearance = new TreeListAppearanceCollection();
        }

        public event NodeEventHandler AfterFocusNode;
        public event BeforeFocusNodeEventHandler BeforeFocusNode;
        public new event BeforeExpandEventHandler BeforeExpand;
        public event GetCustomNodeCellStyleEventHandler NodeCellStyle;
        public event CellValueChangedEventHandler CellValueChanged;
        public event CancelEventHandler ShowingEditor;
        public event BeforeDragNodeEventHandler BeforeDragNode;
        public event NodeEventHandler AfterDragNode;

        public new TreeListNodes Nodes { get; private set; }

        public TreeListColumnCollection Columns { get; private set; }

        public TreeListOptionsBehavior OptionsBehavior { get; private set; }

        public TreeListOptionsView OptionsView { get; private set; }

        public TreeListAppearanceCollection Appearance { get; private set; }

        public TreeListDragNodesMode DragNodesMode { get; set; }

        public new BorderStyles BorderStyle
        {
            set { base.BorderStyle = BorderStyleMap.ToWinForms(value); }
        }

        public ImageList SelectImageList
        {
            get { return ImageList; }
            set { ImageList = value; }
        }

        public TreeListNode FocusedNode
        {
            get { return SelectedNode == null ? null : (TreeListNode)SelectedNode.Tag; }
            set { SelectedNode = value == null ? null : value.TreeNode; }
        }

        internal TreeNodeCollection RootItems
        {
            get { return base.Nodes; }
        }

        public void SetFocusedNode(TreeListNode node)
        {
            FocusedNode = node;
        }

        public void DeleteNode(TreeListNode node)
        {
            node.Owner.Remove(node);
        }

        /// <summary>Adds a node under parentNode (null: at the top); nodeData is its first-column value or an array of column values.</summary>
        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode)
        {
            TreeListNodes owner = parentNode == null ? Nodes : parentNode.Nodes;
            TreeListNode node = CreateNode(_nextNodeId++, owner);
            object[] values = nodeData as object[] ?? new object[] { nodeData };
            for (int i = 0; i < values.Length; i++)
                node.Values[i] = values[i];
            node.TreeNode.Text = Convert.ToString(values.Length > 0 ? values[0] : null);
            owner.Add(node);
            return node;
        }

        public void BeginUnboundLoad()
        {
            BeginUpdate();
        }

        public void EndUnboundLoad()
        {
            EndUpdate();
        }

        public TreeListHitInfo CalcHitInfo(Point pt)
        {
            TreeNode item = HitTest(pt).Node;
            return new TreeListHitInfo(item == null ? null : (TreeListNode)item.Tag, pt);
        }

        public void LayoutChanged()
        {
            Invalidate();
        }

        protected void RefreshRowsInfo()
        {
            Invalidate();
        }

        /// <summary>Opens the editor on the focused node unless a ShowingEditor handler cancels it.</summary>
        public void ShowEditor()
        {
            if (FocusedNode == null)
                return;
            CancelEventArgs args = new CancelEventArgs();
            if (ShowingEditor != null)
                ShowingEditor(this, args);
            if (args.Cancel)
                return;
            // This stub opens the editor whatever the column's OptionsColumn.AllowEdit or ReadOnly
            // says, and always on the first column. DevExpress opens no editor where the column
            // forbids editing.
            if (_helper == null)
                _helper = CreateHelper();
            _helper.ActivateEditor(_editor, new UpdateEditorInfoArgs(false, FocusedNode.TreeNode.Bounds, new AppearanceObject(),
                FocusedNode[FirstColumn], null, string.Empty));
        }

        internal void BeginLabelEdit(object editValue)
        {
            FocusedNode.TreeNode.Text = Convert.ToString(editValue);
            LabelEdit = true;
            FocusedNode.TreeNode.BeginEdit();
        }

        protected virtual TreeListNode CreateNode(int nodeID, TreeListNodes owner)
        {
            return new TreeListNode(nodeID, owner);
        }

        /// <summary>Stores an edited value in the node, then raises CellValueChanged.</summary>
        protected virtual void RaiseCellValueChanged(CellValueChangedEventArgs e)
        {
            e.Node[e.Column] = e.Value;
            if (CellValueChanged != null)
                CellValueChanged(this, e);
        }

        protected virtual EditorContainerHelper CreateHelper()
        {
            return new TreeListContainerHelper(this);
        }

        private object FirstColumn
        {
            get { return Columns.Count > 0 ? (object)Columns[0] : 0; }
        }

        protected override void OnAfterLabelEdit(NodeLabelEditEventArgs e)
        {
            base.OnAfterLabelEdit(e);
            LabelEdit = false;
            // The shown text is always read back from the node's value.
            e.CancelEdit = true;
            if (e.Label != null)
                RaiseCellValueChanged(new CellValueChangedEventArgs(Columns.Count > 0 ? Columns[0] : null, (TreeListNode)e.Node.Tag, e.Label));
            Invalidate();
        }

        protected override void OnDrawNode(DrawTreeNodeEventArgs e)
        {
            TreeListNode node = (TreeListNode)e.Node.Tag;
            // Only the first column's value is drawn here. DevExpress draws a cell for every
            // visible column.
            string text = Convert.ToString(node[FirstColumn]);
            // The label's size follows the text, for hit tests and the next drawing.
            if (e.Node.Text != text)
                e.Node.Text = text;
            AppearanceObject appearance = new AppearanceObject();
            if (NodeCellStyle != null)
                NodeCellStyle(this, new GetCustomNodeCellStyleEventArgs(node, Columns.Count > 0 ? Columns[0] : null, appearance));
            // Only the fore colour and font a NodeCellStyle handler sets are used, and its back
            // colour is ignored. DevExpress paints the cell with that back colour.
            Color back = BackColor, fore = appearance.Options.UseForeColor ? appearance.ForeColor : ForeColor;
            if ((e.State & TreeNodeStates.Selected) != 0)
            {
                // A selected row takes only SelectedRow's back colour here, and its fore colour is
                // ignored. DevExpress applies both.
                back = Appearance.SelectedRow.Options.UseBackColor ? Appearance.SelectedRow.BackColor : SystemColors.Highlight;
                if (!Appearance.SelectedRow.Options.UseBackColor)
                    fore = SystemColors.HighlightText;
            }
            Font font = appearance.Options.UseFont ? appearance.Font : Font;
            Rectangle bounds = new Rectangle(e.Bounds.Location, new Size(TextRenderer.MeasureText(text, font).Width, e.Bounds.Height));
            using (Brush brush = new SolidBrush(back))
                e.Graphics.FillRectangle(brush, bounds);
            TextRenderer.DrawText(e.Graphics, text, font, bounds, fore, TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.NoPrefix);
        }

        protected override void OnBeforeExpand(TreeViewCancelEventArgs e)
        {
            base.OnBeforeExpand(e);
            BeforeExpandEventArgs args = new BeforeExpandEventArgs((TreeListNode)e.Node.Tag);
            if (BeforeExpand != null)
                BeforeExpand(this, args);
            e.Cancel = !args.CanExpand;
        }

        /// <summary>
        /// A left press on a node focuses it at once, as the tree list does; Mono's tree view selects
        /// only on release, which never reaches it once the press has started a drag.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            TreeViewHitTestInfo hit = HitTest(e.Location);
            if (e.Button == MouseButtons.Left && hit.Node != null && hit.Location != TreeViewHitTestLocations.PlusMinus)
                SelectedNode = hit.Node;
            base.OnMouseDown(e);
        }

        protected override void OnBeforeSelect(TreeViewCancelEventArgs e)
        {
            base.OnBeforeSelect(e);
            BeforeFocusNodeEventArgs args = new BeforeFocusNodeEventArgs(FocusedNode, (TreeListNode)e.Node.Tag);
            if (BeforeFocusNode != null)
                BeforeFocusNode(this, args);
            e.Cancel = !args.CanFocus;
        }

        protected override void OnAfterSelect(TreeViewEventArgs e)
        {
            base.OnAfterSelect(e);
            if (AfterFocusNode != null && e.Node != null)
                AfterFocusNode(this, new NodeEventArgs((TreeListNode)e.Node.Tag));
        }

        protected override void OnItemDrag(ItemDragEventArgs e)
        {
            base.OnItemDrag(e);
            if (!OptionsBehavior.DragNodes)
                return;
            BeforeDragNodeEventArgs args = new BeforeDragNodeEventArgs((TreeListNode)((TreeNode)e.Item).Tag);
            if (BeforeDragNode != null)
                BeforeDragNode(this, args);
            if (args.CanDrag)
                DoDragDrop(args.Node, DragDropEffects.Move);
        }

        protected override void OnDragOver(DragEventArgs drgevent)
        {
            base.OnDragOver(drgevent);
            TreeListNode dragged = (TreeListNode)drgevent.Data.GetData(typeof(TreeListNode));
            if (dragged != null)
                drgevent.Effect = DropTarget(dragged, drgevent) != null ? DragDropEffects.Move : DragDropEffects.None;
        }

        /// <summary>A dragged node dropped on another becomes its last child, then AfterDragNode is raised.</summary>
        protected override void OnDragDrop(DragEventArgs drgevent)
        {
            TreeListNode dragged = (TreeListNode)drgevent.Data.GetData(typeof(TreeListNode));
            TreeListNode target = dragged == null ? null : DropTarget(dragged, drgevent);
            if (target != null)
            {
                Nodes.Remove(dragged);
                target.Nodes.Add(dragged);
                target.Expanded = true;
                if (AfterDragNode != null)
                    AfterDragNode(this, new NodeEventArgs(dragged));
            }
            base.OnDragDrop(drgevent);
        }

        // The node under the pointer, unless it is the dragged node or lies below it.
        private TreeListNode DropTarget(TreeListNode dragged, DragEventArgs e)
        {
            TreeListNode target = CalcHitInfo(PointToClient(new Point(e.X, e.Y))).Node;
            for (TreeListNode node = target; node != null; node = node.ParentNode)
            {
                if (node == dragged)
                    return null;
            }
            return target;
        }

        /// <summary>
        /// BeginInit and EndInit do nothing in this stub, unlike DevExpress, where the tree list
        /// holds back its layout and updates until EndInit.
        /// </summary>
        void ISupportInitialize.BeginInit() { }

        void ISupportInitialize.EndInit() { }
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNode
    {
        internal readonly TreeNode TreeNode = new TreeNode();
        internal readonly Dictionary<int, object> Values = new Dictionary<int, object>();

        public TreeListNode(int id, TreeListNodes owner)
        {
            Id = id;
            Owner = owner;
            Nodes = new TreeListNodes(owner.TreeList, this);
            TreeNode.Tag = this;
        }

        public int Id { get; private set; }

        internal TreeListNodes Owner { get; set; }

        public TreeList TreeList
        {
            get { return Owner.TreeList; }
        }

        public TreeListNodes Nodes { get; private set; }

        public TreeListNode ParentNode
        {
            get { return Owner.ParentNode; }
        }

        public object Tag { get; set; }

        public bool Expanded
        {
            get { return TreeNode.IsExpanded; }
            set
            {
                if (value)
                    TreeNode.Expand();
                else
                    TreeNode.Collapse();
            }
        }

        public int ImageIndex
        {
            get { return TreeNode.ImageIndex; }
            set { TreeNode.ImageIndex = value; }
        }

        public int SelectImageIndex
        {
            get { return TreeNode.SelectedImageIndex; }
            set { TreeNode.SelectedImageIndex = value; }
        }

        /// <summary>The value of a column, given as a TreeListColumn or its index.</summary>
        public virtual object this[object columnID]
        {
            get
            {
                object value;
                Values.TryGetValue(ColumnIndex(columnID), out value);
                return value;
            }
            set
            {
                Values[ColumnIndex(columnID)] = value;
                TreeList.LayoutChanged();
            }
        }

        public void SetValue(object columnID, object value)
        {
            this[columnID] = value;
        }

        private int ColumnIndex(object columnID)
        {
            TreeListColumn column = columnID as TreeListColumn;
            return column != null ? TreeList.Columns.IndexOf(column) : (int)columnID;
        }
    }

    public class TreeListNodes : IEnumerable<TreeListNode>
    {
        private readonly List<TreeListNode> _nodes = new List<TreeListNode>();

        internal TreeListNodes(TreeList treeList, TreeListNode parentNode)
        {
            TreeList = treeList;
            ParentNode = parentNode;
        }

        internal TreeList TreeList { get; private set; }

        internal TreeListNode ParentNode { get; private set; }

        public int Count
        {
            get { return _nodes.Count; }
        }

        public TreeListNode this[int index]
        {
            get { return _nodes[index]; }
        }

        private TreeNodeCollection Items
        {
            get { return ParentNode == null ? TreeList.RootItems : ParentNode.TreeNode.Nodes; }
        }

        internal void Add(TreeListNode node)
        {
            node.Owner = this;
            _nodes.Add(node);
            Items.Add(node.TreeNode);
        }

        /// <summary>Takes the node out of the tree, from whichever collection holds it.</summary>
        public void Remove(TreeListNode node)
        {
            node.Owner._nodes.Remove(node);
            node.TreeNode.Remove();
        }

        public void Clear()
        {
            _nodes.Clear();
            Items.Clear();
        }

        public IEnumerator<TreeListNode> GetEnumerator()
        {
            return _nodes.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return _nodes.GetEnumerator();
        }
    }
}

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListOptionsColumn
    {
        public TreeListOptionsColumn()
        {
            AllowEdit = true;
            AllowFocus = true;
        }

        public bool AllowEdit { get; set; }
        public bool AllowFocus { get; set; }
        public bool ReadOnly { get; set; }
    }

    public class TreeListColumn : Component
    {
        public TreeListColumn()
        {
            OptionsColumn = new TreeListOptionsColumn();
        }

        public string Name { get; set; }
        public string Caption { get; set; }
        public string FieldName { get; set; }
        public bool Visible { get; set; }
        public int VisibleIndex { get; set; }
        public TreeListOptionsColumn OptionsColumn { get; private set; }
    }

    public class TreeListColumnCollection : Collection<TreeListColumn>
    {
        public void AddRange(TreeListColumn[] columns)
        {
            foreach (TreeListColumn column in columns)
                Add(column);
        }
    }
}
