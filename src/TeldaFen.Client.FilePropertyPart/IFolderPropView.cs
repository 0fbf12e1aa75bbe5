namespace TeldaFen.Client.FilePropertyPart
{
    /// <summary>
    /// 文件夹属性对话框视图接口
    /// </summary>
    public interface IFolderPropView
    {
        /// <summary>
        /// 显示窗口内容
        /// </summary>
        /// <param name="folder">文件夹对象</param>
        void Display(IFolder folder);

        /// <summary>更新窗口</summary>
        void Update();
    }
}
