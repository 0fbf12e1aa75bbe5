using System;
using System.Collections.Generic;
using TeldaFen.Interface;

namespace TeldaFen.Client.AccountManageStation
{
    /// <summary>
    /// 用户详细信息界面, <see cref="UserView"/>: the form the presenter reads a user back from.
    /// </summary>
    public interface IUserView
    {
        DateTime ActiveTime { get; }
        DateTime ExpireTime { get; }
        /// <summary>
        /// The ids of the users shown; 0 for a user not yet saved.
        /// </summary>
        List<int> UserIds { get; }
        string UserName { get; }
        string FullName { get; }
        /// <summary>
        /// Null while the password was left unchanged.
        /// </summary>
        string Password { get; }
        IList<int> RoleIdList { get; }
        void Clear();
        void Display(IList<IVSNetUser> users, IEnumerable<IVSNetRole> roles);
        void AddOrUpdateRole(IVSNetRole role);
        void DeleteRole(int roleId);
        UserLifeType LifeType { get; }
        /// <summary>
        /// Disk quota in bytes, 0 for none.
        /// </summary>
        long Quota { get; }
        WeekHourLock HourLocks { get; }
    }
}
