using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;

namespace TeldaFen.Client.FolderTreePart {
    /// <summary>
    /// Tree node whose caption is the Name of the NodeTag held in Tag, so a custom section name
    /// (with its drive letter) shows, and a new tag shows its folder's new name.
    /// </summary>
    public class CustomTLNode : TreeListNode {
        public CustomTLNode(int id, TreeListNodes owner) : base(id, owner) { }

        /// <summary>
        /// Every column reads the tag's name once a NodeTag is set; an edited value is stored as
        /// the tree stores it, and Tag stays the NodeTag for the CellValueChanged handlers, so a
        /// rejected rename leaves the old caption.
        /// </summary>
        public override object this[object columnID] {
            get {
                NodeTag tag = Tag as NodeTag;
                return tag != null ? tag.Name : base[columnID];
            }
        }
    }

    /// <summary>
    /// The folder tree's tree list: it builds CustomTLNode nodes.
    /// </summary>
    public class CustomTreeList : TreeList {
        protected override TreeListNode CreateNode(int nodeID, TreeListNodes owner) {
            return new CustomTLNode(nodeID, owner);
        }
    }
}
