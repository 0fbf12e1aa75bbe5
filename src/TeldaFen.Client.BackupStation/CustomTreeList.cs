/*
 * A tree list whose nodes get their display text from a NodeTag stored in each node's Tag.
 * CustomTreeList creates CustomTLNode instances, and an edit in the first column writes the new
 * value into the node's Tag. The custom editor helper seeds each activated editor with the focused
 * node's Tag instead of the cell text.
 */
using System;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Container;
using DevExpress.XtraEditors.Repository;
using TeldaFen.Client.BackupStation;

namespace TeldaFen.Client.BackupStation
{
    public class CustomTLNode : TreeListNode 
    {
        public CustomTLNode(int id, TreeListNodes owner) : base(id, owner) { }
        private string NodeParameters()
        {
            // Tag must hold a NodeTag; with any other value the as-cast yields null and reading
            // Node throws.
            return (Tag as NodeTag).Node.Name;
        }
        public override object this[object columnID]
        {
            // columnID is ignored, so every column shows the node name.
            get
            {
                return NodeParameters();
            }
            set
            {
                // Writes to columns other than the first are dropped silently.
                if (columnID.Equals(TreeList.Columns[0]))
                {
                    Tag = value;
                    TreeList.LayoutChanged();
                }
            }
        }
    }
    public class CustomTreeList : TreeList
    {
        protected override TreeListNode CreateNode(int nodeID, TreeListNodes owner)
        {
            // Every node this list creates is a CustomTLNode, which the cast in
            // RaiseCellValueChanged relies on.
            return new CustomTLNode(nodeID, owner);
        }
        protected override void RaiseCellValueChanged(CellValueChangedEventArgs e)
        {
            CustomTLNode node = (e.Node as CustomTLNode);
            if (e.Column == Columns[0])
            {
                node[e.Column] = e.Value;
                RefreshRowsInfo();
            }
            base.RaiseCellValueChanged(e);
        }
        protected override EditorContainerHelper CreateHelper()
        {
            return new CustomTreeListContainerHelper(this);
        }
    }

    public class CustomTreeListContainerHelper : TreeListContainerHelper
    {
        public CustomTreeListContainerHelper(TreeList owner) : base(owner) { }
        public override void ActivateEditor(RepositoryItem ritem, UpdateEditorInfoArgs args)
        {
            // Copies all the original arguments except the edit value, which becomes the focused
            // node's Tag, so the editor receives the NodeTag object rather than the displayed
            // name.
            args = new UpdateEditorInfoArgs(args.MakeReadOnly, args.Bounds, args.Appearance, Owner.FocusedNode.Tag,
                args.LookAndFeel, args.ErrorText);
            base.ActivateEditor (ritem, args);
        }
    }
}
