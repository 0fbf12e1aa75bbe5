/*
 * Static helpers that show DevExpress XtraMessageBox dialogs. Each dialog takes its caption from
 * the string resources: a question with OK and Cancel buttons, an error notice, or an information
 * notice.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace TeldaFen.Client.MessageHistoryListPart
{
    class CUtilMessage
    {
        /// <summary>
        /// 询问信息
        /// </summary>
        /// <param name="MessageInfo">询问的信息</param>
        /// <returns>DialogResult.OK或者DialogResult.Cancel</returns>
        public static DialogResult QuestionMessage(string MessageInfo)
        {
            // Returns the button the user clicks, OK or Cancel. The caption is the Info resource,
            // the same one InformationMessage uses.
            return XtraMessageBox.Show(MessageInfo, Properties.Resources.Info, MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
        }

        /// <summary>
        /// 出错信息
        /// </summary>
        /// <param name="MessaeInfo">出错信息</param>
        public static void ErrorMessage(string MessaeInfo)
        {
            // Shows the dialog with only an OK button and returns nothing, so the caller cannot
            // see how it was dismissed.
            XtraMessageBox.Show(MessaeInfo, Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// 一般信息
        /// </summary>
        /// <param name="MessaeInfo">信息</param>
        public static void InformationMessage(string MessaeInfo)
        {
            XtraMessageBox.Show(MessaeInfo, Properties.Resources.Info, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
