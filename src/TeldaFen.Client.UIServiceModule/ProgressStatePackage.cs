/*
 * Bundles a fixed number of progress slots, each a fresh ProgressState, with an arbitrary user
 * data object. It is created through DisplayProcessService and passed to ReportProgress.
 */
using System.Collections.Generic;
using TeldaFen.Client.Infrastructure.Interface;

namespace TeldaFen.Client.UIServiceModule
{
	internal class ProgressStatePackage : IProgressStatePackage
	{
		private List<IProgressState> _states = new List<IProgressState>();
		private object _userData;

		public ProgressStatePackage(int slotCount)
		{
			// A zero or negative slotCount leaves the list empty.
			for (int i = 0; i < slotCount; i++)
			{
				this._states.Add(new ProgressState());
			}
		}

		#region IProgressStatePackage

		IList<IProgressState> IProgressStatePackage.States
		{
			get { return this._states; }
		}

		object IProgressStatePackage.UserData
		{
			get { return this._userData; }
			set { this._userData = value; }
		}

		#endregion
	}
}
