/*
 * Wraps a Windows Forms BackgroundWorker and its DoWork arguments behind IBackgroundWorker. Job
 * code uses it to poll cancellation, report progress, flag itself cancelled and store an error.
 * CreateJobResult then reads that state, so call it only after the job is done.
 */
using System;
using TeldaFen.Client.Infrastructure.Interface;
using WBGW = System.ComponentModel.BackgroundWorker;

namespace TeldaFen.Client.UIServiceModule
{
	internal class BackgroundWorkerAdapter : IBackgroundWorker
	{
		private WBGW _winBgWorker;
		private System.ComponentModel.DoWorkEventArgs _workArgs;
		private Exception _error = null;

		public BackgroundWorkerAdapter(WBGW winBgWorker, System.ComponentModel.DoWorkEventArgs e)
		{
			this._winBgWorker = winBgWorker;
			this._workArgs = e;
		}

		public IJobResult CreateJobResult()
		{
			return new JobResult(_workArgs.Cancel, _error);
		}

		#region IBackgroundWorker

		bool IBackgroundWorker.CancellationPending
		{
			get { return this._winBgWorker.CancellationPending; }
		}

		void IBackgroundWorker.ReportProgress(IProgressStatePackage progressPack)
		{
			// The percentage is always 0; all progress detail travels in the package passed as
			// user state.
			this._winBgWorker.ReportProgress(0, progressPack);
		}

		void IBackgroundWorker.CancelWork()
		{
			this._workArgs.Cancel = true;
		}

		void IBackgroundWorker.SetError(Exception ex)
		{
			this._error = ex;
		}

		#endregion
	}
}
