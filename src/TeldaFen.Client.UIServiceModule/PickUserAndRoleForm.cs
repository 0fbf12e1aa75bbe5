/*
 * Lets the user check users and roles on one dialog. Each checked list box is paired with its own
 * key list: FillCheckedList fills both at construction, and CheckedKeys reads them back in
 * SelectKeys. The ids passed in start checked.
 */
using System.Collections.Generic;
using TeldaFen.Client.Infrastructure.Interface;

namespace TeldaFen.Client.UIServiceModule
{
    /// <summary>
    /// Picks users and roles together; the ids passed in start checked.
    /// </summary>
    public partial class PickUserAndRoleForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Each list is passed with its matching box to FillCheckedList and later to CheckedKeys,
        /// so users and roles must never swap lists.
        /// </summary>
        private List<int> _userKeys = new List<int>();
        private List<int> _roleKeys = new List<int>();

        private PickUserAndRoleForm(Dictionary<int, string> users, Dictionary<int, string> roles, List<int> userList, List<int> roleList)
        {
            InitializeComponent();

            Text = Properties.Resources.SelectUserAndRole;
            labelUser.Text = Properties.Resources.User;
            labelRole.Text = Properties.Resources.Role;
            buttonOK.Text = Properties.Resources.OK;
            buttonCancel.Text = Properties.Resources.Cancel;

            PickUserRoleForm.FillCheckedList(checkedListUsers, _userKeys, users, userList);
            PickUserRoleForm.FillCheckedList(checkedListRoles, _roleKeys, roles, roleList);
        }

        /// <summary>
        /// The constructor is private, so every instance comes through here and gets the layout
        /// applied before it is returned.
        /// </summary>
        public static PickUserAndRoleForm CreateUserRoleSelectForm(Dictionary<int, string> users, Dictionary<int, string> roles, List<int> userList, List<int> roleList, IUILayout uiLayout)
        {
            PickUserAndRoleForm form = new PickUserAndRoleForm(users, roles, userList, roleList);
            uiLayout.InitUILayout(form);
            return form;
        }

        /// <summary>
        /// The checked user ids under "USERID" and role ids under "ROLEID", in new lists.
        /// </summary>
        public Dictionary<string, List<int>> SelectKeys
        {
            get
            {
                // Every read builds a new dictionary, so callers can change the result without
                // affecting the form. Callers look up the lists by the exact keys "USERID" and
                // "ROLEID".
                Dictionary<string, List<int>> keys = new Dictionary<string, List<int>>();
                keys.Add("USERID", PickUserRoleForm.CheckedKeys(checkedListUsers, _userKeys));
                keys.Add("ROLEID", PickUserRoleForm.CheckedKeys(checkedListRoles, _roleKeys));
                return keys;
            }
        }
    }
}
