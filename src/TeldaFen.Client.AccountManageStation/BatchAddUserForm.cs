using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace TeldaFen.Client.AccountManageStation
{
    /// <summary>
    /// 批量添加用户: asks for the first and last sequence number appended to the user being
    /// created; the caller adds one user per number from MinSeq to MaxSeq.
    /// </summary>
    public partial class BatchAddUserForm : XtraForm
    {
        public BatchAddUserForm()
        {
            InitializeComponent();
        }

        public int MinSeq
        {
            get { return (int)numericMinSeq.Value; }
        }

        public int MaxSeq
        {
            get { return (int)numericMaxSeq.Value; }
        }
    }
}
