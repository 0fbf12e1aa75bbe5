using System.Runtime.InteropServices;

namespace TeldaFen.Client.MessageListPart
{
    /// <summary>
    /// Sequential layout sends the fields in declared order, so reordering them breaks the header
    /// call.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    struct HDITEM
    {
        internal int mask;
        internal int cxy;
        internal string pszText;
        internal int hbm;
        internal int cchTextMax;
        internal int fmt;
        internal int lParam;
        internal int iImage;
        internal int iOrder;
    }
}
