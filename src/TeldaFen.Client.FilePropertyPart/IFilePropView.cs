namespace TeldaFen.Client.FilePropertyPart
{
    /// <summary>
    /// 文件属性对话框视图接口
    /// </summary>
    public interface IFilePropView
    {
        /// <summary>
        /// 显示文件的属性
        /// </summary>
        void Display(IFile file);
    }
}
