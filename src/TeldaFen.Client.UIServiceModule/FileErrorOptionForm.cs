using System;
using System.Windows.Forms;

namespace TeldaFen.Client.UIServiceModule
{
    /// <summary>
    /// Asks what to do after an item failed: go on with the next one, go on without asking again,
    /// or stop the run.
    /// </summary>
    public partial class FileErrorOptionForm : DevExpress.XtraEditors.XtraForm
    {
        private FileMoveCopyOption _option = FileMoveCopyOption.Cancel;

        public FileErrorOptionForm(string msg)
        {
            InitializeComponent();

            Text = Properties.Resources.Error;
            labelMessage.Text = msg;
            buttonIgnore.Text = Properties.Resources.Ignore;
            buttonIgnoreAll.Text = Properties.Resources.IgnoreAll;
            buttonCancel.Text = Properties.Resources.Cancel;
        }

        /// <summary>
        /// The chosen answer; Cancel unless another button closed the form.
        /// </summary>
        public FileMoveCopyOption ErrorOption
        {
            get { return _option; }
        }

        private void buttonIgnore_Click(object sender, EventArgs e)
        {
            _option = FileMoveCopyOption.Skip;
            DialogResult = DialogResult.OK;
        }

        private void buttonIgnoreAll_Click(object sender, EventArgs e)
        {
            _option = FileMoveCopyOption.SkipOthers;
            DialogResult = DialogResult.OK;
        }
    }
}
