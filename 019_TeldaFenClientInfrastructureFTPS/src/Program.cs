using System;
using System.Windows.Forms;

namespace TeldaFen.Client.Infrastructure.FTPShell
{
    static class Program
    {
        /// <summary>
        /// FTP登录：认证后用FileZilla打开服务器
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new FTPLoginForm());
        }
    }
}
