using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace TeldaFen.Client.Infrastructure.Interface
{
    /// <summary>
    /// Runs a long job behind a progress dialog.
    /// </summary>
    public interface IDisplayProcessService
    {
        IProgressStatePackage CreateStatePackage(int slotCount);
        IJobResult Do(IProgressionalJob job);
    }

    public interface IProgressionalJob
    {
        string Title { get; }
        void Work(Form parent, IBackgroundWorker bgWorker);
    }

    public interface IJobResult
    {
        bool Success { get; }
        Exception Error { get; }
    }

    /// <summary>
    /// One progress row of the dialog.
    /// </summary>
    public interface IProgressState
    {
        string Info { get; set; }
        long Total { get; set; }
        long Progress { get; set; }
        void Set(string info, long total, long progress);
    }

    /// <summary>
    /// The rows of one progress report, with data handed on to the dialog's listeners.
    /// </summary>
    public interface IProgressStatePackage
    {
        IList<IProgressState> States { get; }
        object UserData { get; set; }
    }
}
