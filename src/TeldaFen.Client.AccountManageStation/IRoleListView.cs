using System.Collections.Generic;
using TeldaFen.Interface;

namespace TeldaFen.Client.AccountManageStation
{
    /// <summary>
    /// 角色列表界面, <see cref="RoleListView"/>.
    /// </summary>
    public interface IRoleListView
    {
        IList<int> SelectRoleIdList { get; }
        void Display(IEnumerable<IVSNetRole> roles);
        /// <summary>
        /// Updates the row of the role's id, or adds one.
        /// </summary>
        void AddOrUpdateRole(IVSNetRole role);
        void DeleteRole(int roleId);
    }
}
