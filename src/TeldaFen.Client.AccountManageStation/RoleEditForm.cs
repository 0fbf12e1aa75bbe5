using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using TeldaFen.Interface;

namespace TeldaFen.Client.AccountManageStation
{
    /// <summary>
    /// 角色: edits the name of the role it is given. OK writes the name into that same role
    /// object, which the caller then adds or updates; Cancel leaves it untouched.
    /// </summary>
    public partial class RoleEditForm : XtraForm
    {
        private IVSNetRole _role;

        public RoleEditForm(IVSNetRole role)
        {
            InitializeComponent();
            _role = role;
            textBoxRoleName.Text = role.RoleName;
            this.Text = role.Id == 0 ? Properties.Resources.CreateRole : Properties.Resources.ModifyRole;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            _role.RoleName = textBoxRoleName.Text;
            this.DialogResult = DialogResult.OK;
        }
    }
}
