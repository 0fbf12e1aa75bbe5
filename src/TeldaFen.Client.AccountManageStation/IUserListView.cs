using System.Collections.Generic;
using TeldaFen.Interface;

namespace TeldaFen.Client.AccountManageStation
{
    /// <summary>
    /// 用户列表界面, <see cref="UserListView"/>.
    /// </summary>
    public interface IUserListView
    {
        /// <summary>
        /// The users behind the selected rows.
        /// </summary>
        IList<IVSNetUser> SelectUserIdList { get; }
        void Display(IEnumerable<IVSNetUser> users);
        /// <summary>
        /// Updates the row of the user's id, or adds one.
        /// </summary>
        void SaveOrUpdate(IVSNetUser user);
        void DeleteUser(int userId);
    }
}
