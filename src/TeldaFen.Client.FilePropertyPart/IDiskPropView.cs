namespace TeldaFen.Client.FilePropertyPart
{
    /// <summary>
    /// 磁盘属性对话框视图接口
    /// </summary>
    public interface IDiskPropView 
    {
        /// <summary>
        /// 显示窗口内容
        /// </summary>
        /// <param name="folder">文件夹对象</param>
        void Display(IFolder folder);
    }
}
