using System;
using System.Collections.Generic;

namespace TeldaFen.Client
{
    /// <summary>
    /// The worker a long job runs on: it reports progress and learns of a cancel request.
    /// </summary>
    public interface IBackgroundWorker
    {
        bool CancellationPending { get; }
        void CancelWork();
        void ReportProgress(Infrastructure.Interface.IProgressStatePackage progressPack);
        void SetError(Exception ex);
    }

    public interface IFileTransferInfo
    {
        IBasicFile Source { get; }
        IFolder TargetFolder { get; }
    }

    /// <summary>
    /// Moves or copies a set of items into a folder, one queued item after another.
    /// </summary>
    public interface IFileMoveCopyRunner
    {
        int TotalCount { get; }
        int FinishedCount { get; }
        IFileTransferInfo CurrentItem { get; }
        bool IsCopy { get; }
        bool IsMove { get; }
        void Run(IBackgroundWorker bgWorker);
        event EventHandler<FileMoveCopyEventArgs> ItemProcessEvent;
        event EventHandler<FileMoveCopyExistEventArgs> ItemFileExistEvent;
        event EventHandler<FileMoveCopyFailEventArgs> ItemFailEvent;
    }

    public interface IFileMoveCopyRunnerProvideService
    {
        IFileMoveCopyRunner CreateMoveFilesRunner(IEnumerable<IBasicFile> srcFiles, IFolder targetFolder);
        IFileMoveCopyRunner CreateCopyFilesRunner(IEnumerable<IBasicFile> srcFiles, IFolder targetFolder);
    }

    /// <summary>
    /// The answer to a name clash or an error; the "all" and "others" answers hold for the rest of
    /// the run.
    /// </summary>
    public enum FileMoveCopyOption
    {
        Cancel,
        Skip,
        SkipOthers,
        Overwrite,
        OverwriteAllOnConflict,
        RenameOnConflict,
        RenameAllOnConflict,
    }

    public class FileMoveCopyEventArgs : EventArgs
    {
        private readonly bool _isMove;
        private readonly IBasicFile _source;
        private readonly IFolder _targetFolder;
        private readonly ProcessState _state;
        private readonly long _total;
        private readonly long _process;

        public FileMoveCopyEventArgs(bool isMove, IBasicFile source, IFolder targetFolder, ProcessState state, long total, long process)
        {
            _isMove = isMove;
            _source = source;
            _targetFolder = targetFolder;
            _state = state;
            _total = total;
            _process = process;
        }

        public bool IsMove { get { return _isMove; } }
        public IBasicFile Source { get { return _source; } }
        public IFolder TargetFolder { get { return _targetFolder; } }
        public ProcessState State { get { return _state; } }
        public long Total { get { return _total; } }
        public long Process { get { return _process; } }
    }

    /// <summary>
    /// An item the runner asks about; the handler answers with Option.
    /// </summary>
    public abstract class FileMoveCopyQuestionEventArgs : EventArgs
    {
        private readonly IBasicFile _source;
        private readonly IFolder _targetFolder;

        protected FileMoveCopyQuestionEventArgs(IBasicFile source, IFolder targetFolder)
        {
            _source = source;
            _targetFolder = targetFolder;
        }

        public IBasicFile Source { get { return _source; } }
        public IFolder TargetFolder { get { return _targetFolder; } }
        public FileMoveCopyOption Option { get; set; }
    }

    /// <summary>
    /// Raised when the target already holds an item of the same name.
    /// </summary>
    public class FileMoveCopyExistEventArgs : FileMoveCopyQuestionEventArgs
    {
        private readonly bool _isCopy;

        public FileMoveCopyExistEventArgs(IBasicFile source, IFolder targetFolder, bool isCopy)
            : base(source, targetFolder)
        {
            _isCopy = isCopy;
        }

        public bool IsCopy { get { return _isCopy; } }
    }

    /// <summary>
    /// Raised when an item fails.
    /// </summary>
    public class FileMoveCopyFailEventArgs : FileMoveCopyQuestionEventArgs
    {
        private readonly string _reason;

        public FileMoveCopyFailEventArgs(IBasicFile source, IFolder targetFolder, string reason)
            : base(source, targetFolder)
        {
            _reason = reason;
        }

        public string Reason { get { return _reason; } }
    }
}
