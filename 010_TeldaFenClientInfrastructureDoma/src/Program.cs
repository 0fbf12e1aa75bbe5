using System;
using System.Windows.Forms;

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
			Application.Run(new DomainLoginForm());
		}
	}
}
