using System;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using TeldaFen.Client.Infrastructure.Interface;

namespace TeldaFen.Client.Infrastructure.Shell
{
    public static class Program
    {
        /// <summary>
        /// Runs the shell; a re-logon ends it and starts the program again with the same arguments.
        /// An exception that leaves an event handler is shown and the shell goes on.
        /// </summary>
        [STAThread]
        public static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.ThreadException += delegate(object sender, ThreadExceptionEventArgs e)
            {
                XtraMessageBox.Show(e.Exception.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            };
            new ShellApplication().Run();
            if (GlobalInfo.Relogin)
                Process.Start(Application.ExecutablePath, string.Join(" ", args));
        }
    }
}
