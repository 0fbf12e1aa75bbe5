/*
 * Win32 interop declarations, plus a helper that finds the current process's top-level window.
 * GetCurrentWindowHandle first checks a static Hashtable cache keyed by process id and confirms
 * the cached handle with IsWindow. If that fails, it calls EnumWindows, whose callback
 * EnumWindowsProc stores the first parentless window owned by this process in the same table. The
 * callback stops the enumeration by returning false after setting the last error to 0. That
 * pairing lets the caller tell a hit from a failure.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace TeldaFen.Client.FileListPart
{
    public class WindowsAPI
    {
        static WindowsAPI()
        {
            if (processWnd == null)
            {
                processWnd = new Hashtable();
            }
        }

        /// <summary>
        /// WM_COPYDATA is meant to be sent with a COPYDATASTRUCT through the SendMessage overload
        /// below.
        /// </summary>
        public class MSG
        {
            /// <summary>
            /// 用于程序间数据交换
            /// </summary>
            public const int WM_COPYDATA = 0x004A;
        }

        /// <summary>
        /// Sequential layout keeps the fields in the declared order of the native COPYDATASTRUCT,
        /// so the struct can be passed by ref.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct COPYDATASTRUCT
        {
            public IntPtr dwData;
            public int cbData;
            public IntPtr lpData;
        }

        public delegate bool WNDENUMPROC(IntPtr hwnd, uint lParam);

        [DllImport("user32.dll", EntryPoint = "SendMessage")]
        public static extern int SendMessage(IntPtr hwnd, int msg, int hwndFrom, ref COPYDATASTRUCT cd);
        [DllImport("user32.dll", SetLastError = true)]
        public static extern IntPtr FindWindowEx(IntPtr hwndParent, IntPtr hwndChildAfter, string lpszClass, string lpszWindow);
        [DllImport("user32.dll", SetLastError = true)]
        public static extern IntPtr FindWindow(string lpClassName, string lpWindowName);
        [DllImport("user32.dll", SetLastError = true)]
        public static extern bool EnumWindows(WNDENUMPROC lpEnumFunc, uint lParam);
        [DllImport("user32.dll", SetLastError = true)]
        public static extern IntPtr GetParent(IntPtr hWnd);
        [DllImport("user32.dll")]
        public static extern uint GetWindowThreadProcessId(System.IntPtr hWnd, ref uint lpdwProcessId);

        [DllImport("user32.dll")]
        public static extern bool IsWindow(System.IntPtr hWnd);

        [DllImport("kernel32.dll")]
        public static extern void SetLastError(uint dwErrCode);

        public static IntPtr GetCurrentWindowHandle()
        {
            IntPtr currentWindowHandle = IntPtr.Zero;
            // The Hashtable key is a boxed uint. A lookup must use a uint as well, because a boxed
            // int with the same value does not match it.
            uint currentProcessID = (uint)Process.GetCurrentProcess().Id;

            Object o = processWnd[currentProcessID];
            if (o != null)
            {
                currentWindowHandle = (IntPtr)o;
                //验证该窗口是否仍然存在!
                if (currentWindowHandle != IntPtr.Zero && IsWindow(currentWindowHandle))
                {
                    return currentWindowHandle;
                }
                //此窗口已不存在, 需要重新获取其主窗口！
                currentWindowHandle = IntPtr.Zero;
            }

            //遍历桌面上所有窗口, 取该进程中没有父窗口的那个即是.
            bool result = EnumWindows(new WNDENUMPROC(EnumWindowsProc), currentProcessID);
            // EnumWindows returns false either when the callback stops it or when it fails; a last
            // error of 0 marks the callback stop. If enumeration runs to the end without a match,
            // Zero is returned and any stale cache entry is left in the table.
            if (!result && Marshal.GetLastWin32Error() == 0)
            {
                o = processWnd[currentProcessID];
                if (o != null)
                {
                    currentWindowHandle = (IntPtr)o;
                }
            }
            return currentWindowHandle;
        }

        static private bool EnumWindowsProc(IntPtr hwnd, uint lParam)
        {
            uint processID = 0;
            // Only parentless windows are tested, and the first match in enumeration order is
            // kept.
            if (GetParent(hwnd) == IntPtr.Zero)
            {//仅判断主窗口
                GetWindowThreadProcessId(hwnd, ref processID);
                if (processID == lParam)
                {//当前进程ID
                    processWnd[processID] = hwnd;
                    // Clearing the last error before stopping is what lets GetCurrentWindowHandle
                    // read 0 from GetLastWin32Error after EnumWindows returns false.
                    SetLastError(0);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// A single table shared by all calls maps process id (boxed uint) to window handle (boxed
        /// IntPtr).
        /// </summary>
        private static Hashtable processWnd;

    }
}
