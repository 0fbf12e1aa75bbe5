/*
 * Wraps the shell's SHGetFileInfo to fetch a file's icon and, for small icons, its type name. It
 * falls back to the associated icon or a built-in default when no handle comes back.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using TeldaFen.Client.FileSystemServiceModule.Properties;

namespace WinAPI
{
	/// <summary>
	/// 从文件中提取图标。
	/// </summary>
	public class ExtractIcon
	{
		/// <summary>
		/// Values are the shell's SHGFI flags; LargeIcon is zero, so it is the default when
		/// SmallIcon is absent.
		/// </summary>
		private enum enumSHGFI:int
		{
			SmallIcon = 0x000000001,
			LargeIcon = 0x000000000,
            Icon = 0x000000100,
            DisplayName = 0x000000200,
            Typename = 0x000000400,
            SysIconIndex = 0x000004000,
			UseFileAttributes = 0x000000010
		}
		/// <summary>
		/// Layout must match the native SHFILEINFO, with fixed buffers of 260 and 80 characters.
		/// </summary>
		private struct SHFILEINFO
		{
			public IntPtr hIcon;
		    public int iIcon;
		    public uint dwAttributes;
		    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
		    public string szDisplayName;
		    [MarshalAs(UnmanagedType.ByValTStr, SizeConst=80)]
		    public string szTypeName;
		}

        /// <summary>
        /// No CharSet is given, so strings marshal as ANSI and the ANSI entry point is used.
        /// </summary>
        [DllImport("Shell32.dll", EntryPoint = "SHGetFileInfo")]
		private static extern int SHGetFileInfo(
		string pszPath,
		uint dwFileAttributes,
		ref SHFILEINFO psfi,
		uint cbfileInfo,
		enumSHGFI uFlags
		);
		
		/// <summary>
		/// Private so the class serves only its static method.
		/// </summary>
		private ExtractIcon(){}


		/// <summary>
		/// 从文件路径中获取图标。
		/// </summary>
		/// <param name="strPath">文件路径。</param>
		/// <param name="bSmall">true表示获取小图标，false表示获取的是大图标。</param>
		/// <returns>strpath的图标。</returns>
        public static Icon GetIcon(string strPath, bool bSmall, out string typeName)
		{
			SHFILEINFO info = new SHFILEINFO();
			// The native call needs the structure size to know how much it may write.
			int cbFileInfo = Marshal.SizeOf(info);
			enumSHGFI flags;
			// Only the small-icon request includes Typename; the large path does not ask the shell
			// for a type name.
			if(bSmall)
			    flags = enumSHGFI.Icon | enumSHGFI.SmallIcon | enumSHGFI.Typename;
			else
                flags = enumSHGFI.Icon;

            // The return value is ignored; success is judged by whether hIcon was filled.
            SHGetFileInfo(strPath,0, ref info, (uint)cbFileInfo, flags);
            typeName = info.szTypeName;
            // Without a shell handle, paths not starting with a backslash use the associated icon;
            // UNC-style paths starting with "\" get the default document resource.
            if (info.hIcon != IntPtr.Zero)
                return Icon.FromHandle(info.hIcon);
            else if (!strPath.StartsWith("\\"))
                return Icon.ExtractAssociatedIcon(strPath);
            else
                return Resources.Default_Document;
		}
	}
}
