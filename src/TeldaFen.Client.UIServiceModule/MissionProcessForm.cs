/*
 * Shows the progress of a server-side mission by asking the file manage service for its state on
 * each timer tick, updating a percentage bar and a size label. The form closes once the mission is
 * missing or no longer Processing. Cancel only sends a request, so closing still waits for a later
 * tick to see the stopped state. The restore and backup subclasses only set the window title.
 */
using System;
using System.Windows.Forms;
using TeldaFen.Client.Infrastructure.Interface;
using TeldaFen.Interface;
using TeldaFen.Interface.Services;

namespace TeldaFen.Client.UIServiceModule
{
    /// <summary>
    /// Shows the progress of a mission the server runs (backup, restore): polls
    /// IFileManageService.GetMission until the mission is no longer processing, then closes.
    /// Cancel asks the server to cancel the mission.
    /// </summary>
    public partial class MissionProcessForm : DevExpress.XtraEditors.XtraForm
    {
        private IFileManageService _fileManageService;
        private int _missionId;

        public MissionProcessForm(IFileManageService fileManageService, int missionId)
        {
            InitializeComponent();
            _fileManageService = fileManageService;
            _missionId = missionId;
            buttonCancel.Text = Properties.Resources.Cancel;
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            IMission mission = _fileManageService.GetMission(_missionId);
            if (mission == null || mission.State != MissionState.Processing)
            {
                // The timer is stopped before Close so that no further tick polls the service for
                // a form that is closing.
                timer.Stop();
                Close();
                return;
            }
            // A Total of zero skips the bar to avoid dividing by zero. For example, Process 50 and
            // Total 200 give 25, and Min keeps the value at 100 or below if Process passes Total.
            if (mission.Total > 0)
                progressBar.Value = (int)Math.Min(100, mission.Process * 100 / mission.Total);
            labelInfo.Text = Tools.GenerateSizeString(mission.Process) + " / " + Tools.GenerateSizeString(mission.Total);
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // Disabling the button prevents a second cancel request while the mission winds down.
            buttonCancel.Enabled = false;
            _fileManageService.CancelMission(_missionId);
        }
    }

    public class RestoreProcessForm : MissionProcessForm
    {
        public RestoreProcessForm(IFileManageService fileManageService, int missionId)
            : base(fileManageService, missionId)
        {
            Text = Properties.Resources.RestoreProcess;
        }
    }

    public class BackupProcessForm : MissionProcessForm
    {
        public BackupProcessForm(IFileManageService fileManageService, int missionId)
            : base(fileManageService, missionId)
        {
            Text = Properties.Resources.BackupProcess;
        }
    }
}
