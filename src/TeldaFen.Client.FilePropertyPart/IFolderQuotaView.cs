namespace TeldaFen.Client.FilePropertyPart
{
    /// <summary>
    /// 文件夹容量设置对话框接口
    /// </summary>
    public interface IFolderQuotaView
    {
        /// <summary>设置控件为只读</summary>
        bool ReadOnly{set;}

        /// <summary>得到文件夹的配额</summary>
        long Quota { get; set; }

        /// <summary>文件夹配额剩余空间</summary>
        long FreeSpace { set; }
    }
}
