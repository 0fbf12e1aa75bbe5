/*
 * Shows DevExpress message boxes with titles taken from the project's resources. The question box
 * returns the button the user pressed; the error and information boxes return nothing.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace TeldaFen.Client.MessageContentPart
{
    class CUtilMessage
    {
        /// <summary>
        /// Uses OK and Cancel buttons, so callers compare the result with DialogResult.OK.
        /// </summary>
        public static DialogResult QuestionMessage(string MessageInfo)
        {
            return XtraMessageBox.Show(MessageInfo,TeldaFen.Client.MessageContentPart.Properties.Resources.Info,MessageBoxButtons.OKCancel,MessageBoxIcon.Question);
        }

        public static void ErrorMessage(string MessaeInfo)
        {
            XtraMessageBox.Show(MessaeInfo, TeldaFen.Client.MessageContentPart.Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static void InformationMessage(string MessaeInfo)
        {
            XtraMessageBox.Show(MessaeInfo, TeldaFen.Client.MessageContentPart.Properties.Resources.Info, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
