/*
 * Three static helpers wrap DevExpress XtraMessageBox, so every dialog in the module gets a
 * caption from the module's resources and a fixed button and icon set. QuestionMessage asks a
 * question, ErrorMessage reports an error and InformationMessage shows plain information.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using TeldaFen.Client.MessageListPart.Properties;
namespace TeldaFen.Client.MessageListPart
{
    class CUtilMessage
    {
        /// <summary>
        /// 提问信息框
        /// </summary>
        /// <param name="MessageInfo"></param>
        /// <returns></returns>
        public static DialogResult QuestionMessage(String MessageInfo)
        {
            // Callers compare the result with DialogResult.OK to go on; Cancel means the user
            // declined.
            return XtraMessageBox.Show(MessageInfo, Resources.Info, MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
        }
        /// <summary>
        /// 错误信息框
        /// </summary>
        /// <param name="MessaeInfo"></param>
        public static void ErrorMessage(String MessaeInfo)
        {
            XtraMessageBox.Show(MessaeInfo, Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        /// <summary>
        /// 普通信息框
        /// </summary>
        /// <param name="MessaeInfo"></param>
        public static void InformationMessage(String MessaeInfo)
        {
            XtraMessageBox.Show(MessaeInfo, Resources.Info, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }   

}
