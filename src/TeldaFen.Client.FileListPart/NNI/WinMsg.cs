namespace TeldaFen.Client.Infrastructure.Interface.NNI
{
    /// <summary>
    /// The window messages the client sends to other programs' windows.
    /// </summary>
    public enum WinMsg
    {
        /// <summary>
        /// 用于程序间数据交换
        /// </summary>
        WM_COPYDATA = 0x004A,
    }
}
