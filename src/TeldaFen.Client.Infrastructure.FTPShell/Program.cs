/*
 * Runs FTPLoginForm as the main form, after enabling visual styles and sending any exception
 * thrown on the UI thread to an error message box.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;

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
            // Must be subscribed before Application.Run; the process keeps running after the
            // message box is closed.
            Application.ThreadException += delegate(object sender, ThreadExceptionEventArgs e)
            {
                XtraMessageBox.Show(e.Exception.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            };
            Application.Run(new FTPLoginForm());
        }
    }
}
