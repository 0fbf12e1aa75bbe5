namespace TeldaFen.Client.ReadMessagePart
{
    /// <summary>
    /// The read panel, <see cref="LayoutView"/>: the history and detail workspaces under the
    /// command buttons; the presenter asks nothing of it.
    /// </summary>
    public interface ILayoutView
    {
    }
}
