using System.Runtime.InteropServices;
using TeldaFen.Interface;

namespace TeldaFen.Client.MessageListPart
{
    /// <summary>
    /// Win32 interop helpers. RecycleFolderId is a writable static whose default is
    /// SystemFolderId.Recycle, and RemoveMessage compares folder ids against it.
    /// </summary>
    class Utility
    {
        /// <summary>
        /// 由外部函去设值
        /// 系统中标识"废件箱”类型的值
        /// </summary>
        public static int RecycleFolderId = (int)SystemFolderId.Recycle;

        /// <summary>
        /// One overload for each lParam shape. SetLastError lets Marshal.GetLastWin32Error be read
        /// after a call.
        /// </summary>
        [DllImport("user32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
        public static extern int SendMessage(System.IntPtr hwnd, int wMsg, int wParam, System.IntPtr lParam);

        [DllImport("user32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
        public static extern int SendMessage(System.IntPtr hwnd, int Msg, int wParam, int lParam);

        /// <summary>
        /// Struct overloads pass the struct by ref, so the control can read it and write back to
        /// it.
        /// </summary>
        [DllImport("user32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
        public static extern int SendMessage(System.IntPtr hwnd, int wMsg, int wParam,ref TVITEM lParam);

        [DllImport("user32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
        public static extern int SendMessage(System.IntPtr hwnd, int wMsg, int wParam, ref LVITEM lParam);

        [DllImport("user32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
        public static extern int SendMessage(System.IntPtr hwnd, int wMsg, int wParam, ref HDITEM lParam);
    }    

    /// <summary>
    /// Field order and CharSet must match the native list-view item. pszText is a raw pointer whose
    /// buffer the caller must supply.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
    public struct LVITEM
    {
        public int mask;
        public int iItem;
        public int iSubItem;
        public int state;
        public int stateMask;
        public System.IntPtr pszText;
        public int cchTextMax;
        public int iImage;
        public System.IntPtr lParam;
        public int iIndent;
        public int iGroupId;
    }

    /// <summary>
    /// Field order must match the native tree-view item. pszText is a raw pointer the caller must
    /// supply.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
    public struct TVITEM
    {
        public int mask;
        public System.IntPtr hItem;
        public int state;
        public int stateMask;
        public System.IntPtr pszText;
        public int cchTextMax;
        public int iImage;
        public int iSelectedImage;
        public int cChildren;
        public System.IntPtr lParam;
    }
}
