/*
 * Copies a role's id and name into a list row that also carries a Selected flag, initially false.
 */
using TeldaFen.Interface;

namespace TeldaFen.Client.AccountManageStation
{
    public class BindRoleListItem
    {
        private int _id;
        private string _roleName;
        private bool _selected;

        /// <summary>
        /// The values are copied once here, so later edits to roleItem are not seen; a null
        /// roleItem throws.
        /// </summary>
        public BindRoleListItem(IVSNetRole roleItem)
        {
            _id = roleItem.Id;
            _roleName = roleItem.RoleName;
        }

        #region 数据项

        public int Id
        {
            get { return _id; }
        }

        public string RoleName
        {
            get { return _roleName; }
            set { _roleName = value; }
        }

        public bool Selected
        {
            get { return _selected; }
            set { _selected = value; }
        }

        #endregion
    }
}
