/*
 * Declares an empty class with no members in this namespace.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace TeldaFen.Client.MessageHistoryListPart
{
    class CUtilMessageDefine
    {
    }
}
