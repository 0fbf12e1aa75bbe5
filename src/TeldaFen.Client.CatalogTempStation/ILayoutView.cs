namespace TeldaFen.Client.CatalogTempStation
{
    /// <summary>
    /// 界面, <see cref="LayoutView"/>. It only holds the two workspaces; the presenter asks nothing
    /// of it.
    /// </summary>
    public interface ILayoutView
    {
    }
}
