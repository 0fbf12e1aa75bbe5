/*
 * Starts the shell through the agent interface and finds the new process by its command line.
 */
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using EdiusValneVikAgent;
using Xunit;

namespace TeldaFen.Tests
{
    public class EdiusAgentTests
    {
        /// <summary>
        /// The editor's part: it calls EdiusStartup on the agent, which starts the shell beside it.
        /// </summary>
        [Fact]
        public void EdiusStartupStartsTheShellBesideTheAgent()
        {
            IVSNetAgent agent = new ValneVikAgent();
            agent.EdiusStartup();

            Process shell = null;
            // Polls at most 50 times, 100 ms apart, about five seconds in all. /proc cmdline
            // separates arguments with NUL, so the match needs the shell executable directly
            // followed by the /EdiusStartup argument.
            for (int i = 0; i < 50 && shell == null; i++, Thread.Sleep(100))
                shell = Process.GetProcesses().FirstOrDefault(p => CommandLine(p).Contains("ValneVik3Shell.exe\0/EdiusStartup"));
            Assert.NotNull(shell);
            shell.Kill();
        }

        /// <summary>
        /// A process that can't be read gives an empty string, so the scan goes on.
        /// </summary>
        private static string CommandLine(Process process)
        {
            try
            {
                return File.ReadAllText("/proc/" + process.Id + "/cmdline");
            }
            catch (IOException)
            {
                return "";
            }
        }
    }
}
