namespace TeldaFen.Client.CatalogStation
{
    /// <summary>
    /// 界面, <see cref="LayoutView"/>. It only holds the search and file list workspaces; the
    /// presenter asks nothing of it.
    /// </summary>
    public interface ILayoutView
    {
    }
}
