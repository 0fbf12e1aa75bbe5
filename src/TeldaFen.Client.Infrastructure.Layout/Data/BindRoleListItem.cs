/*
 * Holds one role's id and name, copied from an IVSNetRole at construction, plus a settable
 * Selected flag that starts false.
 */
using TeldaFen.Interface;

namespace TeldaFen.Client.Infrastructure.Layout.Data
{
    class BindRoleListItem
    {
        private int _id;
        private string _roleName;
        private bool _selected;

        public BindRoleListItem(IVSNetRole roleItem)
        {
            _id = roleItem.Id;
            _roleName = roleItem.RoleName;
        }

        /// <summary>
        /// Id is read-only after construction, while RoleName can be overwritten.
        /// </summary>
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
    }
}
