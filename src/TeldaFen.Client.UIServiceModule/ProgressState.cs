/*
 * Holds one progress slot's message, total and current amount as plain mutable fields. Set
 * replaces all three at once, while the properties change one at a time.
 */
using System;
using TeldaFen.Client.Infrastructure.Interface;

namespace TeldaFen.Client.UIServiceModule
{
	internal class ProgressState : IProgressState
	{
		private string _info;
		private long _total;
		private long _progress;

		#region IProgressState

		public string Info
		{
			get { return _info; }
			set { _info = value; }
		}

		public long Total
		{
			get { return _total; }
			set { _total = value; }
		}

		public long Progress
		{
			get { return _progress; }
			set { _progress = value; }
		}

		public void Set(string info, long total, long progress)
		{
			this._info = info;
			this._total = total;
			this._progress = progress;
		}

		#endregion
	}
}
