using System;

namespace TeldaFen.Client.UIServiceModule
{
    /// <summary>
    /// Asks for one name: the caption and the prompt come from the caller, the text box starts
    /// with the given name; OK only with a name filled in.
    /// </summary>
    public partial class GeneralNameForm : DevExpress.XtraEditors.XtraForm
    {
        public GeneralNameForm(string title, string prompt, string content)
        {
            InitializeComponent();
            Text = title;
            labelPrompt.Text = prompt;
            textContent.Text = content;
            buttonCancel.Text = Properties.Resources.Cancel;
        }

        public string Content
        {
            get { return textContent.Text.Trim(); }
        }

        private void textContent_TextChanged(object sender, EventArgs e)
        {
            buttonOK.Enabled = Content.Length > 0;
        }
    }
}
