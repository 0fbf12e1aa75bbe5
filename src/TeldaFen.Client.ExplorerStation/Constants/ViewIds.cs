/*
 * Keys under which ModuleController stores the two list views in work item state.
 */
namespace TeldaFen.Client.ExplorerStation.Constants
{
    public class ViewIds
    {
        public const string FileListView = "FileListView";
        public const string RecycleView = "RecycleView";
    }
}
