/*
 * Starts the domain login window as the main form, after setting up visual styles and a handler
 * that shows UI-thread exceptions in a message box.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace TeldaFen.Client.Infrastructure.DomainShell
{
	static class Program
	{
		/// <summary>
		/// 域登录：为域用户绑定的每个账户启动主程序；管理员可管理域
		/// </summary>
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			// Attached before Application.Run, so exceptions on the UI thread show only their
			// message, not the default exception dialog.
			Application.ThreadException += delegate(object sender, ThreadExceptionEventArgs e)
			{
				XtraMessageBox.Show(e.Exception.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
			};
			Application.Run(new DomainLoginForm());
		}
	}
}
