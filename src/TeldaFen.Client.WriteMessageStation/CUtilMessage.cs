/*
 * Static helpers that show DevExpress message boxes titled from the project's resources. One is an
 * OK/Cancel question whose choice is returned to the caller; the other two are OK-only error and
 * information notices whose result is discarded.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using TeldaFen.Client.WriteMessageStation.Properties;

namespace TeldaFen.Client.WriteMessageStation
{
    class CUtilMessage
    {
        /// <summary>
        /// Returns the button the user chose, OK or Cancel, so the caller can branch on it.
        /// </summary>
        public static DialogResult QuestionMessage(String MessageInfo)
        {
            return XtraMessageBox.Show(MessageInfo, Resources.Info, MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
        }

        public static void ErrorMessage(String MessaeInfo)
        {
            XtraMessageBox.Show(MessaeInfo, Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static void InformationMessage(String MessaeInfo)
        {
            XtraMessageBox.Show(MessaeInfo, Resources.Info, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }

    class CUtilMessageDefine
    { 
        
    }
}
