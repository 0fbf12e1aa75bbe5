using System;
using System.Diagnostics;
using System.Windows.Forms;
using TeldaFen.Client.Infrastructure.Interface;

namespace TeldaFen.Client.Infrastructure.Shell
{
    public static class Program
    {
        /// <summary>
        /// Runs the shell; a re-logon ends it and starts the program again with the same arguments.
        /// </summary>
        [STAThread]
        public static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            new ShellApplication().Run();
            if (GlobalInfo.Relogin)
                Process.Start(Application.ExecutablePath, string.Join(" ", args));
        }
    }
}
