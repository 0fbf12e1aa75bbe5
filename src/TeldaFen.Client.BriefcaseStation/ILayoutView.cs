namespace TeldaFen.Client.BriefcaseStation
{
    /// <summary>
    /// 界面, <see cref="LayoutView"/>. The presenter asks nothing of it: the file list is published
    /// to FileListPart's FileListView.
    /// </summary>
    public interface ILayoutView
    {
    }
}
