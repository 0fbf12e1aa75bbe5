/*
 * Wraps the DevExpress XtraMessageBox in three static helpers that show question, error and
 * information dialogs with captions from the module resources; only the question helper returns
 * the user's choice, OK or Cancel.
 */
#region

using System.Windows.Forms;
using DevExpress.XtraEditors;
using TeldaFen.Client.LogOnModule.Properties;

#endregion

namespace TeldaFen.Client.LogOnModule
{
    class CUtilMessage
    {
        public static DialogResult QuestionMessage(string MessageInfo)
        {
            return XtraMessageBox.Show(MessageInfo,
               Resources.Info, MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
        }

        public static void ErrorMessage(string MessaeInfo)
        {
            XtraMessageBox.Show(MessaeInfo,
              Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static void InformationMessage(string MessaeInfo)
        {
            XtraMessageBox.Show(MessaeInfo,
               Resources.Info, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
