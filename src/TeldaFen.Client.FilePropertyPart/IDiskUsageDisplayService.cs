namespace TeldaFen.Client.FilePropertyPart
{
    /// <summary>
    /// 磁盘大小显示服务
    /// </summary>
    public interface IDiskUsageDisplayService
    {
        /// <summary>
        /// 显示磁盘大小
        /// </summary>
        /// <param name="size">要显示的大小</param>
        void DisplayFolderSize(long size);
    }
}
