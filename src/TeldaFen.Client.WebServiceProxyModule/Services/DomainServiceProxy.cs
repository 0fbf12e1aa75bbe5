/*
 * Implements IDomainService on the client by forwarding each call to a DomainService web-service
 * client held in a WebServiceHolder. Arguments are converted to web entities with
 * EntityConverter.ToWeb, and replies are converted back with ToNative. Methods that return lists
 * pass the raw array through EntityConverter.NullToEmptyArray, then copy each converted item into
 * a new List. LogOn and LogOff also manage the session token in TokenHolder: a successful log-on
 * stores it, and log-off overwrites it. Passwords are lowercased before they reach the server.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using TeldaFen.Client.WebServiceProxyModule.DomainWS;
using TeldaFen.Interface.Services;
using TeldaFen.Interface;

using TeldaFen.Client.Infrastructure.Interface;
using TeldaFen.Client.Infrastructure.Interface.Services;

namespace TeldaFen.Client.WebServiceProxyModule.Services
{
    public class DomainServiceProxy : IDomainService
    {
        /// <summary>
        /// A single holder shared by every method; each call reads its Service property to reach
        /// the web service.
        /// </summary>
        private WebServiceHolder<DomainService> _domainWS = new WebServiceHolder<DomainService>();

        public DomainServiceProxy()
        {
        }

        #region IDomainService 成员

        public virtual ILogOnInfo LogOn(string domainUserName, string password)
        {
            // Lowercasing makes "Secret" and "SECRET" reach the server as the same string;
            // SetPassword lowercases the same way, so a changed password still matches at log-on.
            string pwd = password.ToLower();
            // Only LogOn resets the holder's URL before calling; every other method uses Service
            // as it stands.
            _domainWS.ResetUrl();
            ILogOnInfo logOnInfo = EntityConverter.ToNative(_domainWS.Service.LogOn(domainUserName, pwd));
            
            // Only SuccessNormal, SuccessAdmin and ChangePwd store the returned token; any other
            // result leaves the token already in TokenHolder unchanged.
            if (logOnInfo.Result == LogOnResult.SuccessNormal || logOnInfo.Result == LogOnResult.SuccessAdmin || logOnInfo.Result == LogOnResult.ChangePwd)
            {
                TokenHolder.SetToken(logOnInfo.Token);
            }

            return logOnInfo;
        }

        public virtual void LogOff()
        {
            _domainWS.Service.LogOff();
            // The server call runs first; if it throws, this line is skipped and the old token
            // stays in place.
            TokenHolder.SetToken("EMPTY_TOKEN");
        }

        public virtual bool SetPassword(string oldPassword, string newPassword)
        {
            return _domainWS.Service.SetPassword(oldPassword.ToLower(), newPassword.ToLower());
        }

        public virtual IEnumerable<IDomainUser> GetDomainUsers()
        {
            List<IDomainUser> list = new List<IDomainUser>();
            // Each call builds a fresh list, so callers never share the returned collection; the
            // same pattern is used by every list method below.
            foreach (DomainUser user in EntityConverter.NullToEmptyArray(_domainWS.Service.GetDomainUsers()))
            {
                list.Add(EntityConverter.ToNative(user));
            }

            return list;
        }

        public virtual IDomainUser AddDomainUser(IDomainUser user)
        {
            // Returns the server's reply to the add, converted back, not the object passed in, so
            // server-set values such as the id come from that reply.
            return EntityConverter.ToNative(_domainWS.Service.AddDomainUser(EntityConverter.ToWeb(user)));
        }

        public virtual void DeleteDomainUser(int id)
        {
            _domainWS.Service.DeleteDomainUser(id);
        }

        public virtual void UpdateDomainUser(IDomainUser user)
        {
            _domainWS.Service.UpdateDomainUser(EntityConverter.ToWeb(user));
        }

        public virtual IDomainUser GetDomainUser(int id)
        {
            return EntityConverter.ToNative(_domainWS.Service.GetDomainUser(id));
        }

        public virtual IEnumerable<IDomainServer> GetDomainServers()
        {
            List<IDomainServer> list = new List<IDomainServer>();
            foreach (DomainServer ds in EntityConverter.NullToEmptyArray(_domainWS.Service.GetDomainServers()))
            {
                list.Add(EntityConverter.ToNative(ds));
            }

            return list;
        }

        public virtual IDomainServer AddDomainServer(IDomainServer user)
        {
            return EntityConverter.ToNative(_domainWS.Service.AddDomainServer(EntityConverter.ToWeb(user)));
        }

        public virtual void DeleteDomainServer(int id)
        {
            _domainWS.Service.DeleteDomainServer(id);
        }

        public virtual void UpdateDomainServer(IDomainServer server)
        {
            _domainWS.Service.UpdateDomainServer(EntityConverter.ToWeb(server));
        }

        public virtual IDomainServer GetDomainServer(int id)
        {
            return EntityConverter.ToNative(_domainWS.Service.GetDomainServer(id));
        }

        public virtual IEnumerable<IDomainValneVikUser> GetDomainValneVikUsers(int domainUserId)
        {
            List<IDomainValneVikUser> list = new List<IDomainValneVikUser>();
            // The domainUserId filter is applied by the server; the client converts whatever array
            // it returns.
            foreach (DomainValneVikUser u in EntityConverter.NullToEmptyArray(_domainWS.Service.GetDomainValneVikUsers(domainUserId)))
            {
                list.Add(EntityConverter.ToNative(u));
            }

            return list;
        }

        public virtual IDomainValneVikUser AddDomainValneVikUser(IDomainValneVikUser user)
        {
            return EntityConverter.ToNative(_domainWS.Service.AddDomainValneVikUser(EntityConverter.ToWeb(user)));
        }

        public virtual void DeleteDomainValneVikUser(int id)
        {
            _domainWS.Service.DeleteDomainValneVikUser(id);
        }

        public virtual IDomainValneVikUser GetDomainValneVikUser(int id)
        {
            return EntityConverter.ToNative(_domainWS.Service.GetDomainValneVikUser(id));
        }

        #endregion
    }
}
