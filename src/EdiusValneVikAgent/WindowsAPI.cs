/*
 * Declares the Win32 calls for a WM_COPYDATA exchange: FindWindowEx finds the target window, and
 * SendMessage hands it a COPYDATASTRUCT.
 */
using System;
using System.Runtime.InteropServices;

namespace EdiusValneVikAgent
{
    public class WindowsAPI
    {
        public class MSG
        {
            public const int WM_COPYDATA = 0x004A;
        }

        /// <summary>
        /// Sequential layout keeps the field order of the native struct, and cbData gives the byte
        /// length of the buffer at lpData.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct COPYDATASTRUCT
        {
            public IntPtr dwData;
            public int cbData;
            public IntPtr lpData;
        }

        [DllImport("user32.dll")]
        public static extern int SendMessage(IntPtr hwnd, int msg, int hwndFrom,
            ref WindowsAPI.COPYDATASTRUCT cd);

        [DllImport("user32.dll", SetLastError = true)]
        public static extern IntPtr FindWindowEx(IntPtr hwndParent, IntPtr hwndChildAfter, string lpszClass,
            string lpszWindow);
    }
}
