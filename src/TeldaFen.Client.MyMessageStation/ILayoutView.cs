namespace TeldaFen.Client.MyMessageStation
{
    /// <summary>
    /// The station's layout, <see cref="LayoutView"/>: the folder, list and read workspaces; the
    /// presenter asks nothing of it.
    /// </summary>
    public interface ILayoutView
    {
    }
}
