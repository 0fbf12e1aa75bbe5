/*
 * Registered on demand as IDisplayProcessService. It hands out progress packages with the
 * requested slot count. It runs a job by showing a modal DisplayProcessForm owned by the shell
 * window, then returns that form's JobResult.
 */
using TeldaFen.Client.Infrastructure.Interface;
using TeldaFen.Client.Infrastructure.Interface.Constants;
using WBGW = System.ComponentModel.BackgroundWorker;

using Microsoft.Practices.CompositeUI;

namespace TeldaFen.Client.UIServiceModule.Services
{
	[Service(typeof(IDisplayProcessService), AddOnDemand = true)]
	public class DisplayProcessService : IDisplayProcessService
	{
		private IShellProvider _shellProvider;

		public DisplayProcessService([ServiceDependency]IShellProvider shellProvider)
		{
			this._shellProvider = shellProvider;
		}

		#region IDisplayProcessService

		IProgressStatePackage IDisplayProcessService.CreateStatePackage(int slotCount)
		{
			return new ProgressStatePackage(slotCount);
		}

		IJobResult IDisplayProcessService.Do(IProgressionalJob job)
		{
			DisplayProcessForm form = new DisplayProcessForm(job);
			// ShowDialog blocks, so JobResult is read only after the dialog has closed.
			form.ShowDialog(this._shellProvider.ShellWindow);

			return form.JobResult;
		}

		#endregion
	}
}
