/*
 * Shows DevExpress XtraMessageBox dialogs through three static helpers for questions, errors and
 * information, each captioned by a resource string.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using TeldaFen.Client.Infrastructure.Layout.Properties;
namespace TeldaFen.Client.Infrastructure.Layout
{
    class CUtilMessage
    {
        /// <summary>
        /// The caller gets back OK or Cancel as the user chose, and the caption reuses the Info
        /// resource.
        /// </summary>
        public static DialogResult QuestionMessage(string MessageInfo)
        {
            return XtraMessageBox.Show(MessageInfo, Resources.Info, MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
        }
        public static void ErrorMessage(string MessaeInfo)
        {
            // Nothing is returned, and only an OK button is shown.
            XtraMessageBox.Show(MessaeInfo, Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Stop);

        }
        public static void InformationMessage(string MessaeInfo)
        {
            XtraMessageBox.Show(MessaeInfo, Resources.Info, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
