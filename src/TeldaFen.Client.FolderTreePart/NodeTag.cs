/*
 * Carries per-node state for a folder tree: the wrapped folder, a one-way expanded flag, a display
 * colour and an optional custom label that overrides the folder's own name.
 */
using System;
using System.Drawing;

namespace TeldaFen.Client.FolderTreePart
{
    public class NodeTag
    {
        private IFolder _folder;
        /// <summary>
        /// Starts false, and only SetExpand changes it, to true, so it records whether the node has
        /// been expanded at least once.
        /// </summary>
        private bool _expanded;
        /// <summary>
        /// White until a caller sets ForeColor.
        /// </summary>
        private System.Drawing.Color _foreColor = Color.White;

        private String _customName;

        public IFolder Folder
        {
            get { return _folder; }
        }

        public bool Expanded
        {
            get { return _expanded; }
        }

        public void SetExpand()
        {
            _expanded = true;
        }

        /// <summary>
        /// The folder is fixed here, and Name reads its DisplayName whenever no custom name is set,
        /// so it must be non-null in that case.
        /// </summary>
        public NodeTag(IFolder folder)
        {
            _folder = folder;
        }

        public Color ForeColor
        {
            set {
                _foreColor = value;
            }
            get {
                return _foreColor;
            }
        }

        public string Name
        {
            get
            {
                // カスタム名が設定されていない場合はフォルダの名称を返す
                // （作業場所など、カスタムフォルダを確認するため）
                if (_customName == null)
                {
                    return _folder.DisplayName;
                }
                else {
                    return _customName;
                }
            }

        }

        /// <summary>
        /// Passing null makes Name fall back to the folder's DisplayName again.
        /// </summary>
        public void SetCustomName(string customName)
        {
            _customName = customName;
        }
    }
}
