using System;
using System.ComponentModel;
using System.Windows.Forms;
using TeldaFen.Client.Infrastructure.Interface;

namespace TeldaFen.Client.UIServiceModule
{
    /// <summary>
    /// Runs a job on a background worker while it shows the job's first two progress rows; it
    /// closes itself when the job ends.
    /// </summary>
    public partial class DisplayProcessForm : DevExpress.XtraEditors.XtraForm
    {
        private IProgressionalJob _job;
        private BackgroundWorkerAdapter _adapter;
        private ProgressDisplayControlSet[] _displaySets;

        /// <summary>
        /// Raised on the UI thread with the UserData of every package the job reports.
        /// </summary>
        public event EventHandler<EventArgs<object>> ProgressUserDataEvent;

        public DisplayProcessForm(IProgressionalJob job)
        {
            InitializeComponent();
            _job = job;

            Text = job.Title;
            buttonCancel.Text = Properties.Resources.Cancel;
            _displaySets = new ProgressDisplayControlSet[] {
                new ProgressDisplayControlSet(labelInfo1, progressBar1),
                new ProgressDisplayControlSet(labelInfo2, progressBar2)
            };
        }

        /// <summary>
        /// The result of the job; read it after the form has closed.
        /// </summary>
        public IJobResult JobResult
        {
            get { return _adapter.CreateJobResult(); }
        }

        private void DisplayProcessForm_Load(object sender, EventArgs e)
        {
            // Started once the handle exists, so the job can Invoke onto this form.
            backgroundWorker.RunWorkerAsync();
        }

        private void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            _adapter = new BackgroundWorkerAdapter(backgroundWorker, e);
            _job.Work(this, _adapter);
        }

        private void backgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            IProgressStatePackage package = (IProgressStatePackage)e.UserState;
            for (int i = 0; i < package.States.Count && i < _displaySets.Length; i++)
            {
                _displaySets[i].Display(package.States[i]);
            }
            if (ProgressUserDataEvent != null)
            {
                ProgressUserDataEvent(this, new EventArgs<object>(package.UserData));
            }
        }

        private void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                ((IBackgroundWorker)_adapter).SetError(e.Error);
            }
            Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            buttonCancel.Enabled = false;
            backgroundWorker.CancelAsync();
        }
    }
}
