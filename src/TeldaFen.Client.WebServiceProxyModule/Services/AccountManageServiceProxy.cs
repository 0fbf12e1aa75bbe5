/*
 * Forwards role and user operations to the account web service. Each method turns interface
 * entities into web entities with EntityConverter.ToWeb, makes one round trip through the holder's
 * Service, and turns the reply back with EntityConverter.ToNative. The constructor stores the data
 * provider in the static EntityConverter, so it is set before any method of this proxy can run.
 * Collection reads build a new list on every call.
 */
using System.Collections.Generic;
using Microsoft.Practices.CompositeUI;
using TeldaFen.Client.WebServiceProxyModule.AccountWS;
using TeldaFen.Interface;
using TeldaFen.Interface.Services;

namespace TeldaFen.Client.WebServiceProxyModule.Services
{
    /// <summary>
    /// Proxy from the account interface to the account web service. Built first of all the
    /// proxies, it hands the data provider to the entity converter.
    /// </summary>
    public class AccountManageServiceProxy : IAccountManageService
    {
        /// <summary>
        /// Each proxy instance owns its own holder, and every call below goes through its Service
        /// property.
        /// </summary>
        private WebServiceHolder<AccountManageService> _accountWS = new WebServiceHolder<AccountManageService>();

        public AccountManageServiceProxy([ServiceDependency]IDataStructProvideService dataProvider)
        {
            // This setter is static, so the provider is set in EntityConverter itself rather than
            // kept in this instance.
            EntityConverter.SetDataProvider(dataProvider);
        }

        #region IAccountManageService 成员

        public virtual IVSNetRole AddRole(IVSNetRole role)
        {
            // The return value is built from the server's reply, not from the argument, so callers
            // should use the returned role rather than the one they passed in.
            return EntityConverter.ToNative(_accountWS.Service.AddRole(EntityConverter.ToWeb(role)));
        }

        public virtual void DeleteRole(int roleId)
        {
            _accountWS.Service.DeleteRole(roleId);
        }

        public virtual void UpdateRole(IVSNetRole role)
        {
            _accountWS.Service.UpdateRole(EntityConverter.ToWeb(role));
        }

        public virtual IVSNetRole GetRole(int roleId)
        {
            return EntityConverter.ToNative(_accountWS.Service.GetRole(roleId));
        }

        public virtual IEnumerable<IVSNetRole> GetRoles()
        {
            List<IVSNetRole> list = new List<IVSNetRole>();
            // The server array is passed through NullToEmptyArray before the loop because foreach
            // over a null array throws. Each element is then converted one by one, in the order
            // the server returned them.
            foreach (ValneVikRole role in EntityConverter.NullToEmptyArray(_accountWS.Service.GetRoles()))
            {
                list.Add(EntityConverter.ToNative(role));
            }
            return list;
        }

        public virtual IVSNetUser AddUser(IVSNetUser user)
        {
            return EntityConverter.ToNative(_accountWS.Service.AddUser(EntityConverter.ToWeb(user)));
        }

        public virtual void DeleteUser(int userId)
        {
            _accountWS.Service.DeleteUser(userId);
        }

        public virtual void UpdateUser(IVSNetUser user)
        {
            _accountWS.Service.UpdateUser(EntityConverter.ToWeb(user));
        }

        public virtual IVSNetUser GetUser(int userId)
        {
            return EntityConverter.ToNative(_accountWS.Service.GetUser(userId));
        }

        public virtual IEnumerable<IVSNetUser> GetUsers()
        {
            List<IVSNetUser> list = new List<IVSNetUser>();
            // This follows the same pattern as GetRoles: the reply is wrapped, ToNative runs once
            // per user, and each call returns a new list.
            foreach (ValneVikUser user in EntityConverter.NullToEmptyArray(_accountWS.Service.GetUsers()))
            {
                list.Add(EntityConverter.ToNative(user));
            }
            return list;
        }

        /// <summary>
        /// The password is lower-cased, as the user entity's is when it is sent.
        /// </summary>
        public virtual void ChangUserPassword(int userId, string newPwd)
        {
            // A null newPwd throws NullReferenceException here, before any request is sent.
            // ToLower follows the current culture, so "AbC" is sent as "abc".
            _accountWS.Service.ChangUserPassword(userId, newPwd.ToLower());
        }

        #endregion
    }
}
