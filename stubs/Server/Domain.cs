// Part of the TeldaFen server stand-in: the domain service. Domain users log on to it (a domain
// admin, admin with password admin, to begin with), and each is bound to accounts on TeldaFen
// servers; the domain admin manages users, servers and bindings.
using System;
using System.Collections.Generic;
using TeldaFen.Client.WebServiceProxyModule.DomainWS;
using TeldaFen.Interface;

namespace TeldaFen.Server
{
    class DomainServiceImpl
    {
        private static readonly Dictionary<int, DomainUser> Users = new Dictionary<int, DomainUser>();
        private static readonly Dictionary<int, DomainServer> Servers = new Dictionary<int, DomainServer>();
        private static readonly Dictionary<int, DomainValneVikUser> Bindings = new Dictionary<int, DomainValneVikUser>();

        public static void Init()
        {
            DomainUser admin = new DomainUser { Id = Store.NextId(), UserName = "admin", Password = "admin", ModifyTime = Store.Now };
            Users[admin.Id] = admin;
        }

        /// <summary>
        /// Answers Fail for a wrong name or password, AccountDisabled for a disabled user, else
        /// SuccessAdmin with a domain token.
        /// </summary>
        public LogOnInfo LogOn(string domainUserName, string password)
        {
            LogOnInfo info = new LogOnInfo();
            foreach (DomainUser u in Users.Values)
                if (string.Equals(u.UserName, domainUserName, StringComparison.OrdinalIgnoreCase) && u.Password == (password ?? "").ToLower())
                {
                    info.DomainUserId = u.Id;
                    if (u.Disabled == 1)
                    {
                        info.Result = (int)LogOnResult.AccountDisabled;
                        return info;
                    }
                    Session s = new Session { Token = Guid.NewGuid().ToString("N"), UserId = u.Id, Domain = true, Ip = Call.Ip, LogOnTime = Store.Now, LastSeen = DateTime.Now };
                    Store.Sessions[s.Token] = s;
                    info.Result = (int)LogOnResult.SuccessAdmin;
                    info.Token = s.Token;
                    return info;
                }
            info.Result = (int)LogOnResult.Fail;
            return info;
        }

        public void LogOff()
        {
            if (Call.Session != null)
                Store.Sessions.Remove(Call.Session.Token);
        }

        /// <summary>
        /// Changes the caller's domain password, and with it the password of each account bound
        /// to the user.
        /// </summary>
        public bool SetPassword(string oldPassword, string newPassword)
        {
            DomainUser u = GetDomainUser(Call.UserId);
            if (u.Password != (oldPassword ?? "").ToLower())
                return false;
            SetUserPassword(u, (newPassword ?? "").ToLower());
            return true;
        }

        /// <summary>
        /// The bound accounts take the new password; an account of this server that had the old
        /// one changes too.
        /// </summary>
        private static void SetUserPassword(DomainUser u, string password)
        {
            foreach (DomainValneVikUser b in Bindings.Values)
                if (b.DomainUserId == u.Id)
                {
                    User local = AccountServiceImpl.FindByName(b.UserName);
                    if (local != null && local.Password == (b.Password ?? "").ToLower())
                        local.Password = password;
                    b.Password = password;
                }
            u.Password = password;
            u.ModifyTime = Store.Now;
        }

        public DomainUser[] GetDomainUsers()
        {
            return new List<DomainUser>(Users.Values).ToArray();
        }

        public DomainUser AddDomainUser(DomainUser user)
        {
            RequireDomainAdmin();
            foreach (DomainUser u in Users.Values)
                if (string.Equals(u.UserName, user.UserName, StringComparison.OrdinalIgnoreCase))
                    throw new InvalidOperationException("Domain user name already used: " + user.UserName);
            user.Id = Store.NextId();
            user.Password = (user.Password ?? "").ToLower();
            user.ModifyTime = Store.Now;
            Users[user.Id] = user;
            return user;
        }

        /// <summary>
        /// The user's bindings go with it.
        /// </summary>
        public void DeleteDomainUser(int id)
        {
            RequireDomainAdmin();
            GetDomainUser(id);
            foreach (DomainValneVikUser b in GetDomainValneVikUsers(id))
                Bindings.Remove(b.Id);
            Users.Remove(id);
        }

        public void UpdateDomainUser(DomainUser user)
        {
            RequireDomainAdmin();
            DomainUser u = GetDomainUser(user.Id);
            u.UserName = user.UserName;
            u.Disabled = user.Disabled;
            if (!string.IsNullOrEmpty(user.Password) && user.Password.ToLower() != u.Password)
                SetUserPassword(u, user.Password.ToLower());
            u.ModifyTime = Store.Now;
        }

        public DomainUser GetDomainUser(int id)
        {
            DomainUser u;
            if (!Users.TryGetValue(id, out u))
                throw new InvalidOperationException("Domain user not found: " + id);
            return u;
        }

        public DomainServer[] GetDomainServers()
        {
            return new List<DomainServer>(Servers.Values).ToArray();
        }

        public DomainServer AddDomainServer(DomainServer server)
        {
            RequireDomainAdmin();
            server.Id = Store.NextId();
            Servers[server.Id] = server;
            return server;
        }

        /// <summary>
        /// The bindings to the server go with it.
        /// </summary>
        public void DeleteDomainServer(int id)
        {
            RequireDomainAdmin();
            GetDomainServer(id);
            foreach (DomainValneVikUser b in new List<DomainValneVikUser>(Bindings.Values))
                if (b.DomainServerId == id)
                    Bindings.Remove(b.Id);
            Servers.Remove(id);
        }

        public void UpdateDomainServer(DomainServer server)
        {
            RequireDomainAdmin();
            DomainServer s = GetDomainServer(server.Id);
            s.ServerName = server.ServerName;
            s.ServerIP = server.ServerIP;
        }

        public DomainServer GetDomainServer(int id)
        {
            DomainServer s;
            if (!Servers.TryGetValue(id, out s))
                throw new InvalidOperationException("Domain server not found: " + id);
            return s;
        }

        /// <summary>
        /// A user's bindings; others than the domain admin see only their own.
        /// </summary>
        public DomainValneVikUser[] GetDomainValneVikUsers(int domainUserId)
        {
            if (domainUserId != Call.UserId)
                RequireDomainAdmin();
            List<DomainValneVikUser> list = new List<DomainValneVikUser>();
            foreach (DomainValneVikUser b in Bindings.Values)
                if (b.DomainUserId == domainUserId)
                    list.Add(b);
            return list.ToArray();
        }

        public DomainValneVikUser AddDomainValneVikUser(DomainValneVikUser user)
        {
            RequireDomainAdmin();
            GetDomainUser(user.DomainUserId);
            GetDomainServer(user.DomainServerId);
            user.Id = Store.NextId();
            Bindings[user.Id] = user;
            return user;
        }

        public void DeleteDomainValneVikUser(int id)
        {
            RequireDomainAdmin();
            GetDomainValneVikUser(id);
            Bindings.Remove(id);
        }

        public DomainValneVikUser GetDomainValneVikUser(int id)
        {
            DomainValneVikUser b;
            if (!Bindings.TryGetValue(id, out b) || (b.DomainUserId != Call.UserId && !IsDomainAdmin))
                throw new InvalidOperationException("Binding not found: " + id);
            return b;
        }

        private static bool IsDomainAdmin
        {
            get
            {
                DomainUser u;
                return Users.TryGetValue(Call.UserId, out u) && string.Equals(u.UserName, "admin", StringComparison.OrdinalIgnoreCase);
            }
        }

        private static void RequireDomainAdmin()
        {
            if (!IsDomainAdmin)
                throw new InvalidOperationException("Access denied: domain admin only");
        }
    }
}
