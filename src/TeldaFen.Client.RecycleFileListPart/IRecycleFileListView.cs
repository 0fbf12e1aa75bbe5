using System.Collections.Generic;
using TeldaFen.Interface;

namespace TeldaFen.Client.RecycleFileListPart
{
    /// <summary>
    /// The list of the items in the server's recycle bin.
    /// </summary>
    public interface IRecycleFileListView
    {
        /// <summary>
        /// Replaces the list with the given items.
        /// </summary>
        void Display(IEnumerable<IRecycleFile> files);

        IList<IRecycleFile> SelectedFiles { get; }
    }
}
