/*
 * Static helpers that show DevExpress message boxes whose caption comes from resources: an
 * OK/Cancel question that returns the button pressed, an error box and an information box.
 */
using System.Windows.Forms;

namespace TeldaFen.Client.MyMessageStation
{
    class CUtilMessage
    {
        /// <summary>
        /// Returns the DialogResult of the OK/Cancel box, so callers can branch on the user's
        /// choice.
        /// </summary>
        public static DialogResult QuestionMessage(string MessageInfo)
        {
            return DevExpress.XtraEditors.XtraMessageBox.Show(
             MessageInfo,
             Properties.Resources.Info,
             MessageBoxButtons.OKCancel,
             MessageBoxIcon.Question);
        }

        public static void ErrorMessage(string MessaeInfo)
        {
            DevExpress.XtraEditors.XtraMessageBox.Show(
             MessaeInfo,
             Properties.Resources.Error,
             MessageBoxButtons.OK,
             MessageBoxIcon.Hand);
        }

        public static void InformationMessage(string MessaeInfo)
        {
            DevExpress.XtraEditors.XtraMessageBox.Show(
             MessaeInfo,
             Properties.Resources.Info,
             MessageBoxButtons.OK,
             MessageBoxIcon.Information);
        }
    }

    class CUtilMessageDefine
    {
    }
}
