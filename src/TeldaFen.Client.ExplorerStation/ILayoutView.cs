/*
 * Lets the presenter toggle the search panel and choose the file pane's list.
 */
namespace TeldaFen.Client.ExplorerStation
{
    public interface ILayoutView
    {
        void EnableSearchPanel(bool enable);
        void SetViewType(ViewType viewType);
    }

    public enum ViewType
    {
        FileList,
        Recycle
    }
}
