/*
 * Pairs a directory tree node with an expanded flag; SetExpand sets the flag to true, and nothing
 * resets it, so once set it stays true.
 */
using TeldaFen.Interface;

namespace TeldaFen.Client.BackupStation
{
    public class NodeTag
    {
        private IDirTreeNode _node;

        public IDirTreeNode Node
        {
            get { return _node; }
        }

        private bool _expanded;
        public bool Expanded
        {
            get { return _expanded; }
        }

        public void SetExpand()
        {
            _expanded = true;
        }

        public NodeTag(IDirTreeNode node)
        {
            _node = node;
        }
    }
}
