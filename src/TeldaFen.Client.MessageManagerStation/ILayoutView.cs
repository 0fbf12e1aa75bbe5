namespace TeldaFen.Client.MessageManagerStation
{
    /// <summary>
    /// The station's layout, <see cref="LayoutView"/>: the seek, list, history and detail
    /// workspaces; the presenter asks nothing of it.
    /// </summary>
    public interface ILayoutView
    {
    }
}
