namespace TeldaFen.Client.FileSelectedPart
{
    /// <summary>
    /// 界面, <see cref="FileSelectedView"/>.
    /// </summary>
    public interface IFileSelectedView
    {
    }
}
