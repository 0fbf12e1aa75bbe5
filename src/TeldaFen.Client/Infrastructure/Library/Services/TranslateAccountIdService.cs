using System.Collections.Generic;
using Microsoft.Practices.CompositeUI;
using TeldaFen.Interface;
using TeldaFen.Interface.Services;

namespace TeldaFen.Client.Infrastructure.Library.Services
{
    /// <summary>
    /// Names users and roles by their ids, from the accounts the server holds. The lists are read
    /// once and again when an id is not among them.
    /// </summary>
    [Service(typeof(ITranslateAccountIdService), AddOnDemand = true)]
    public class TranslateAccountIdService : ITranslateAccountIdService
    {
        private readonly IAccountManageService _accountSvc;
        private Dictionary<int, IVSNetUser> _users;
        private Dictionary<int, IVSNetRole> _roles;

        public TranslateAccountIdService([ServiceDependency] IAccountManageService accountSvc)
        {
            _accountSvc = accountSvc;
        }

        public string GetUserName(int userId)
        {
            IVSNetUser user;
            if (_users == null || !_users.ContainsKey(userId))
                ReadUsers();
            return _users.TryGetValue(userId, out user) ? user.UserName : userId.ToString();
        }

        public string GetRoleName(int roleId)
        {
            IVSNetRole role;
            if (_roles == null || !_roles.ContainsKey(roleId))
            {
                _roles = new Dictionary<int, IVSNetRole>();
                foreach (IVSNetRole r in _accountSvc.GetRoles())
                    _roles[r.Id] = r;
            }
            return _roles.TryGetValue(roleId, out role) ? role.RoleName : roleId.ToString();
        }

        /// <summary>
        /// The full name of the user a system user name (such as a private folder's) belongs to.
        /// </summary>
        public string UserSysNameToFullName(string sysUserName)
        {
            if (_users == null)
                ReadUsers();
            IVSNetUser user = FindBySysName(sysUserName);
            if (user == null)
            {
                ReadUsers();
                user = FindBySysName(sysUserName);
            }
            return user != null ? user.FullName : sysUserName;
        }

        private IVSNetUser FindBySysName(string sysUserName)
        {
            foreach (IVSNetUser user in _users.Values)
            {
                if (user.SysUserName == sysUserName)
                    return user;
            }
            return null;
        }

        private void ReadUsers()
        {
            _users = new Dictionary<int, IVSNetUser>();
            foreach (IVSNetUser user in _accountSvc.GetUsers())
                _users[user.Id] = user;
        }
    }
}
