using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using TeldaFen.Client.MessageFolderPart.Properties;

namespace TeldaFen.Client.MessageFolderPart
{
    /// <summary>
    /// Asks for the name of a message folder, to create or to rename one; it closes with OK only
    /// when a name is given.
    /// </summary>
    public partial class ProvideFolderNameForm : XtraForm
    {
        public ProvideFolderNameForm()
        {
            InitializeComponent();
        }

        public string FoldNameText
        {
            get { return textFolderName.Text.Trim(); }
            set { textFolderName.Text = value; }
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            if (FoldNameText.Length == 0)
            {
                XtraMessageBox.Show(Resources.InputFolderName, Resources.FolderName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                textFolderName.Focus();
                return;
            }
            this.DialogResult = DialogResult.OK;
        }
    }
}
