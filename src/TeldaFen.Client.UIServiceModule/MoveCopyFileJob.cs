/*
 * Wraps a file move or copy runner as a progress job. The constructor picks a move or copy runner
 * once, and Work subscribes to the runner's events and passes it the background worker. The
 * handlers turn each event into a two-row progress package or into a modal question shown on the
 * parent form's thread, and write the user's answer back into the event args for the runner to
 * read. JobResult holds the cancel flag and error of a finished job.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using TeldaFen.Client.Infrastructure.Interface;

namespace TeldaFen.Client.UIServiceModule
{
	class MoveCopyFileJob : IProgressionalJob
	{
		private IFileSystemService _fileSysSvc;
		private IDisplayProcessService _processSvc;
		private IPathTranslateService _pathTranslator;
		private IFileMoveCopyRunner _runner;
		private IBackgroundWorker _bgWorker;
		private Form _parent;
		private bool _isMove;

		public MoveCopyFileJob(
			IList<IBasicFile> srcFiles,
			IFolder target,
			bool isMove,
			IFileMoveCopyRunnerProvideService runerProvider,
			IFileSystemService fileSysSvc,
			IDisplayProcessService processSvc,
			IPathTranslateService pathTranslator)
		{
			this._fileSysSvc = fileSysSvc;
			this._processSvc = processSvc;
			this._pathTranslator = pathTranslator;
			this._isMove = isMove;

			// The move or copy choice is fixed here; Title reads it back from the runner's IsMove,
			// while the exist dialog uses the stored _isMove.
			if (this._isMove)
			{
				this._runner = runerProvider.CreateMoveFilesRunner(srcFiles, target);
			}
			else
			{
				this._runner = runerProvider.CreateCopyFilesRunner(srcFiles, target);
			}
		}

		#region IProgressionalJob Members

		string IProgressionalJob.Title
		{
			get
			{
				if(this._runner.IsMove)
				{
					return Properties.Resources.MovingFile;
				}
				else
				{
					return Properties.Resources.CopingFile;
				}
			}
		}

		void IProgressionalJob.Work(Form parent, IBackgroundWorker bgWorker)
		{
			// The worker and parent are stored before subscribing, because every handler uses
			// them; the runner's events can only be handled after Work has been called.
			this._bgWorker = bgWorker;
			this._parent = parent;
			this._runner.ItemProcessEvent += new EventHandler<FileMoveCopyEventArgs>(runner_ItemProcessEvent);
			this._runner.ItemFileExistEvent += new EventHandler<FileMoveCopyExistEventArgs>(runner_ItemFileExistEvent);
			this._runner.ItemFailEvent += new EventHandler<FileMoveCopyFailEventArgs>(runner_ItemFailEvent);
			this._runner.Run(bgWorker);
		}

		private void runner_ItemProcessEvent(object sender, FileMoveCopyEventArgs e)
		{
			// Row 0 shows the current item (e.Process out of e.Total) and row 1 the whole run
			// (FinishedCount out of TotalCount); UserData carries the event args so the progress
			// form can hand them on.
			IProgressStatePackage package = this._processSvc.CreateStatePackage(2);
			package.States[0].Info = string.Format(
				"{0} -> {1}",
				this._pathTranslator.ToDisplayPath(e.Source.FullPath),
				this._pathTranslator.ToDisplayPath(e.TargetFolder.FullPath)
			);
			package.States[0].Total = e.Total;
			package.States[0].Progress = e.Process;
			package.States[1].Info = Properties.Resources.Process;
			package.States[1].Total = this._runner.TotalCount;
			package.States[1].Progress = this._runner.FinishedCount;
			package.UserData = e;
			this._bgWorker.ReportProgress(package);
		}

		private void runner_ItemFileExistEvent(object sender, FileMoveCopyExistEventArgs e)
		{
			string msg = string.Format(Properties.Resources.QFileX_AlreadyExist_ChooseWhatToDo, 
				this._pathTranslator.ToDisplayPath(Path.Combine(e.TargetFolder.FullPath, Path.GetFileName(e.Source.FullPath))));

			FileExistOptionForm frm = new FileExistOptionForm(msg, !_isMove);
			// Invoke runs ShowForm on the parent's thread and blocks until the dialog closes, so
			// the option read on the next line is the user's choice.
			_parent.Invoke(new ShowFormDelegate(ShowForm), frm);
			e.Option = frm.MoveCopyOption;
		}
		private void runner_ItemFailEvent(object sender, FileMoveCopyFailEventArgs e)
		{
			string msg = string.Format(Properties.Resources.QErrorWhenAccessFileX_CHooseWhatToDo,
					this._pathTranslator.ToDisplayPath(e.Source.FullPath), e.Reason);
			FileErrorOptionForm frm = new FileErrorOptionForm(msg);
			// As with the exist case, the runner waits on this handler and then reads e.Option to
			// decide what to do with the failed item.
			_parent.Invoke(new ShowFormDelegate(ShowForm), frm);
			e.Option = frm.ErrorOption;
		}

		private delegate void ShowFormDelegate(Form frm);
		private void ShowForm(Form frm)
		{
			frm.ShowDialog(_parent);
		}
		#endregion
	}

	class JobResult : IJobResult
	{
		private bool _canceled;
		private Exception _error;

		#region IJobResult Members

		public bool Success
		{
			get
			{
				// Success needs both: a canceled job without an error is still not a success.
				return !_canceled && _error == null;
			}
		}

		public bool Canceled
		{
			get
			{
				return _canceled;
			}
		}

		public Exception Error
		{
			get
			{
				return _error;
			}
		}

		public JobResult(bool canceled, Exception error)
		{
			_canceled = canceled;
			_error = error;
		}
		#endregion
	}
}
