using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using TeldaFen.Client.Infrastructure.Layout.Properties;

namespace TeldaFen.Client.Infrastructure.Layout
{
    /// <summary>
    /// 修改密码: asks for the old password and the new one twice. It only closes with OK when both
    /// new boxes agree; the caller then sends the change and may show the dialog again.
    /// </summary>
    public partial class frmChangePassword : XtraForm
    {
        public frmChangePassword()
        {
            InitializeComponent();
        }

        public string OldPassword
        {
            get { return textBoxOldPwd.Text; }
        }

        public string NewPassword
        {
            get { return textBoxNewPwd.Text; }
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            if (textBoxNewPwd.Text != textBoxConfirmPwd.Text)
            {
                CUtilMessage.ErrorMessage(Resources.PasswordNotMatch);
                textBoxConfirmPwd.Focus();
                textBoxConfirmPwd.SelectAll();
                return;
            }
            this.DialogResult = DialogResult.OK;
        }
    }
}
