using System;
using System.Windows.Forms;

namespace TeldaFen.Client.UIServiceModule
{
    /// <summary>
    /// Asks what to do with an item whose name is already taken at the target. Resume is offered
    /// for copies only: the runner copies on from the end of the existing file.
    /// </summary>
    public partial class FileExistOptionForm : DevExpress.XtraEditors.XtraForm
    {
        private FileMoveCopyOption _option = FileMoveCopyOption.Cancel;

        public FileExistOptionForm(string msg, bool isCopy)
        {
            InitializeComponent();

            Text = Properties.Resources.OptionsForExistFile;
            labelMessage.Text = msg;
            buttonOverwrite.Text = Properties.Resources.Overwrite;
            buttonOverwriteAll.Text = Properties.Resources.OverwriteAll;
            buttonResume.Text = Properties.Resources.Resume;
            buttonResumeAll.Text = Properties.Resources.ResumeAll;
            buttonSkip.Text = Properties.Resources.Skip;
            buttonSkipAll.Text = Properties.Resources.SkipAll;
            buttonCancel.Text = Properties.Resources.Cancel;

            buttonResume.Visible = isCopy;
            buttonResumeAll.Visible = isCopy;
        }

        /// <summary>
        /// The chosen answer; Cancel unless another button closed the form.
        /// </summary>
        public FileMoveCopyOption MoveCopyOption
        {
            get { return _option; }
        }

        private void Choose(FileMoveCopyOption option)
        {
            _option = option;
            DialogResult = DialogResult.OK;
        }

        private void buttonOverwrite_Click(object sender, EventArgs e)
        {
            Choose(FileMoveCopyOption.Overwrite);
        }

        private void buttonOverwriteAll_Click(object sender, EventArgs e)
        {
            Choose(FileMoveCopyOption.OverwriteAllOnConflict);
        }

        private void buttonResume_Click(object sender, EventArgs e)
        {
            Choose(FileMoveCopyOption.RenameOnConflict);
        }

        private void buttonResumeAll_Click(object sender, EventArgs e)
        {
            Choose(FileMoveCopyOption.RenameAllOnConflict);
        }

        private void buttonSkip_Click(object sender, EventArgs e)
        {
            Choose(FileMoveCopyOption.Skip);
        }

        private void buttonSkipAll_Click(object sender, EventArgs e)
        {
            Choose(FileMoveCopyOption.SkipOthers);
        }
    }
}
