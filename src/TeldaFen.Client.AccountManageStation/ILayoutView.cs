namespace TeldaFen.Client.AccountManageStation
{
    /// <summary>
    /// 界面, <see cref="LayoutView"/>: it only hosts the three workspaces, so the presenter asks
    /// nothing of it.
    /// </summary>
    public interface ILayoutView
    {
    }
}
