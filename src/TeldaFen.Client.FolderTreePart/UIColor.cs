using System.Drawing;

namespace TeldaFen.Client.FolderTreePart {
    /// <summary>
    /// The text colours that mark a folder's catalog state in the tree; other folders are white.
    /// </summary>
    public static class UIColor {
        /// <summary>
        /// A folder that has a catalog.
        /// </summary>
        public static readonly Color CatalogFileColor = Color.Gold;

        /// <summary>
        /// A folder whose parent is immutable.
        /// </summary>
        public static readonly Color ImmutableFileColor = Color.DarkGray;
    }
}
