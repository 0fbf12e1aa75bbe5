/*
 * Starts a shell executable that sits in the same folder as this assembly when the startup hook is
 * called, and defines the message codes and the GUID-tagged interface around it. The assembly's
 * folder is looked up once and then reused. Startup runs the executable with a startup switch and
 * does not wait for it. Shutdown does nothing.
 */
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;

namespace EdiusValneVikAgent
{
    public enum ValneVikCommandMessages
    {
        BeginCapture = 0x0600,
        BeginCaptureFile = 0x0601,
        EndCapture = 0x0602,
        BeginExportFile = 0x0603,
        EndExportFile = 0x0604,
        CancelExportFile = 0x0605,
        EdiusShutdown = 0x0606,
    }

    [Guid("FFE0E8C4-1C61-41f3-B6A4-4E2F353D3D05")]
    public interface IVSNetAgent
    {
        void EdiusStartup();
        void EdiusShutdown();
    }

    [Guid("FF659361-1625-4746-931C-36014B146679")]
    public class ValneVikAgent : IVSNetAgent
    {
        private string _runningPath;
        private string RunningPath
        {
            get
            {
                if (_runningPath == null)
                {
                    // The folder comes from the assembly's location, not the current directory, so
                    // the executable is found wherever the host runs from.
                    _runningPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                }

                return _runningPath;
            }
        }

        private void ExecuteValneVikShell(string arg)
        {
            string fileName = Path.Combine(RunningPath, "ValneVik3Shell.exe");
            using (Process process = new Process())
            {
                // With shell execute off, the file starts directly and its working directory is
                // set to its own folder.
                process.StartInfo.UseShellExecute = false;
                process.StartInfo.FileName = fileName;
                process.StartInfo.WorkingDirectory = Path.GetDirectoryName(fileName);
                // A null or empty argument leaves the argument string at its default.
                if (!string.IsNullOrEmpty(arg))
                {
                    process.StartInfo.Arguments = arg;
                }

                // Disposing the Process object afterwards only frees the handle, so the started
                // program keeps running.
                process.Start();
            }
        }

        void IVSNetAgent.EdiusStartup()
        {
           ExecuteValneVikShell(@"/EdiusStartup");
        }

        void IVSNetAgent.EdiusShutdown()
        {
        }
    }
}
