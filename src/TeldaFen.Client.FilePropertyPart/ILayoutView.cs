namespace TeldaFen.Client.FilePropertyPart
{
    /// <summary>
    /// 属性窗口布局接口
    /// </summary>
    public interface ILayoutView
    {
        /// <summary>启用或禁止Ok按钮</summary>
        void EnableOkButton(bool enable);

        /// <summary>添加对话窗口</summary>
        string AddWorkSpace(string title);
    }
}
