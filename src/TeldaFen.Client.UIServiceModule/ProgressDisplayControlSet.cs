/*
 * Shows one progress state on a label and a progress bar. Updates arrive at most once per 40 ms,
 * and progress is scaled to a fixed bar range of 0 to 10000. A control property is written only
 * when its value changes.
 */
using System;
using TeldaFen.Client.Infrastructure.Interface;

using DevEx = DevExpress.XtraEditors;

namespace TeldaFen.Client.UIServiceModule
{
	internal class ProgressDisplayControlSet
	{
		private DevEx.LabelControl _infoLabel;
		private DevEx.ProgressBarControl _progressBar;
		private int _tick = Environment.TickCount;

		public ProgressDisplayControlSet(DevEx.LabelControl infoLabel, DevEx.ProgressBarControl progressBar)
		{
			this._infoLabel = infoLabel;
			this._progressBar = progressBar;
		}

		public void Display(IProgressState state)
		{
			int now = Environment.TickCount;
			// Calls within 40 ms of the last shown update are dropped entirely. The int
			// subtraction gives the right gap even after TickCount wraps.
			if(now - this._tick < 40)
			{
				return;
			}
			this._tick = Environment.TickCount;

			if(this._infoLabel.Text != state.Info)
			{
				this._infoLabel.Text = state.Info;
			}

			int total = PickTotal(state);
			if(this._progressBar.Properties.Maximum != total)
			{
				this._progressBar.Properties.Maximum = total;
			}

			int progress = PickProgress(state);
			if(this._progressBar.Position != progress)
			{
				this._progressBar.Position = progress;
			}
		}

		private static int PickTotal(IProgressState state)
		{
			return 10000;
		}
		
		private static int PickProgress(IProgressState state)
		{
			// A zero total shows a full bar instead of dividing by zero.
			if(state.Total == 0)
			{
				return 10000;
			}
			// Example: Progress 3 and Total 8 give 3 * 10000 / 8 = 3750. The product is computed
			// as a long and then cast to int.
			return (int)(state.Progress * 10000L / state.Total);
		}
	}
}
