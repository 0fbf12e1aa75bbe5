/*
 * Wraps a role, exposing its Id and RoleName as read-only properties.
 */
using TeldaFen.Interface;

namespace TeldaFen.Client.AccountManageStation
{
    class RoleDataRow
    {
        public RoleDataRow(IVSNetRole role)
        {
            Set(role);
        }

        /// <summary>
        /// Swapping the role updates both properties, which read through on every access.
        /// </summary>
        public void Set(IVSNetRole role)
        {
            this._role = role;
        }

        public int Id
        {
            get { return this._role.Id; }
        }
        public string Name
        {
            get { return this._role.RoleName; }
        }

        IVSNetRole _role;
    }
}
