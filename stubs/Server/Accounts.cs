// Part of the TeldaFen server stand-in: accounts and roles, log-on with tokens, keep-alive and
// password change, the online clients and kick, and the operation log.
using System;
using System.Collections.Generic;
using System.IO;
using TeldaFen.Client.WebServiceProxyModule.AccountWS;
using TeldaFen.Interface;
using LogOnInfo = TeldaFen.Client.WebServiceProxyModule.LogOnWS.LogOnInfo;
using ClientInfo = TeldaFen.Client.WebServiceProxyModule.SystemWS.ClientInfo;
using LogItem = TeldaFen.Client.WebServiceProxyModule.LogWS.LogItem;

namespace TeldaFen.Server
{
    class User
    {
        public int Id;
        public string UserName;
        public string SysUserName;
        public string FullName;
        public string Password;
        public long DiskQuota;
        public bool Disabled;
        public long ActiveTime;
        public long ExpireTime;
        public List<int> Roles = new List<int>();
        public List<uint> HourLocks = new List<uint>();
    }

    class AccountServiceImpl
    {
        public const int AdminId = 1;
        public static readonly Dictionary<int, User> Users = new Dictionary<int, User>();
        public static readonly Dictionary<int, ValneVikRole> Roles = new Dictionary<int, ValneVikRole>();

        /// <summary>
        /// The built-in administrator, admin with password admin, who can't be deleted.
        /// </summary>
        public static void Init()
        {
            User admin = new User();
            admin.Id = Store.NextId();
            admin.UserName = "admin";
            admin.SysUserName = "vs_admin";
            admin.FullName = "Administrator";
            admin.Password = "admin";
            admin.ActiveTime = new DateTime(1980, 1, 1).Ticks;
            admin.ExpireTime = new DateTime(2029, 1, 1).Ticks;
            Users[admin.Id] = admin;
        }

        public static User Find(int userId)
        {
            User u;
            if (!Users.TryGetValue(userId, out u))
                throw new InvalidOperationException("User not found: " + userId);
            return u;
        }

        public static User FindByName(string userName)
        {
            foreach (User u in Users.Values)
                if (string.Equals(u.UserName, userName, StringComparison.OrdinalIgnoreCase))
                    return u;
            return null;
        }

        /// <summary>
        /// The users holding a role, for messages sent to it.
        /// </summary>
        public static IEnumerable<int> Members(int roleId)
        {
            foreach (User u in Users.Values)
                if (u.Roles.Contains(roleId))
                    yield return u.Id;
        }

        /// <summary>
        /// FullName goes out as "sysUserName;fullName"; RoleIdList holds the role ids, then each
        /// hour lock with bit 31 set.
        /// </summary>
        private static ValneVikUser ToWeb(User u)
        {
            ValneVikUser web = new ValneVikUser();
            web.Id = u.Id;
            web.UserName = u.UserName;
            web.FullName = u.SysUserName + ";" + u.FullName;
            web.DiskQuota = u.DiskQuota;
            web.Disabled = u.Disabled;
            web.ActiveTime = u.ActiveTime;
            web.ExpireTime = u.ExpireTime;
            List<int> ids = new List<int>(u.Roles);
            foreach (uint l in u.HourLocks)
                ids.Add((int)(l | 0x80000000));
            web.RoleIdList = ids.ToArray();
            return web;
        }

        private static void Fill(User u, ValneVikUser web)
        {
            User same = FindByName(web.UserName);
            if (string.IsNullOrEmpty(web.UserName) || (same != null && same != u))
                throw new InvalidOperationException("User name is empty or already used: " + web.UserName);
            u.UserName = web.UserName;
            u.FullName = web.FullName;
            u.DiskQuota = web.DiskQuota;
            u.Disabled = web.Disabled;
            u.ActiveTime = web.ActiveTime;
            u.ExpireTime = web.ExpireTime;
            u.Roles.Clear();
            u.HourLocks.Clear();
            foreach (int i in web.RoleIdList ?? new int[0])
            {
                if ((i & 0x80000000) == 0)
                    u.Roles.Add(i);
                else
                    u.HourLocks.Add((uint)i & 0x7fffffff);
            }
        }

        public ValneVikRole AddRole(ValneVikRole role)
        {
            Call.RequireAdmin();
            Call.Logs(OpCodeType.AddRole, role.RoleName);
            foreach (ValneVikRole r in Roles.Values)
                if (string.Equals(r.RoleName, role.RoleName, StringComparison.OrdinalIgnoreCase))
                    throw new InvalidOperationException("Role name already used: " + role.RoleName);
            ValneVikRole added = new ValneVikRole { Id = Store.NextId(), RoleName = role.RoleName };
            Roles[added.Id] = added;
            return added;
        }

        public void DeleteRole(int roleId)
        {
            Call.RequireAdmin();
            Call.Logs(OpCodeType.DeleteRole, GetRole(roleId).RoleName);
            if (new List<int>(Members(roleId)).Count > 0)
                throw new InvalidOperationException("The role still has users; remove them from it first");
            Roles.Remove(roleId);
        }

        public void UpdateRole(ValneVikRole role)
        {
            Call.RequireAdmin();
            Call.Logs(OpCodeType.UpdateRole, role.RoleName);
            GetRole(role.Id).RoleName = role.RoleName;
        }

        public ValneVikRole GetRole(int roleId)
        {
            ValneVikRole r;
            if (!Roles.TryGetValue(roleId, out r))
                throw new InvalidOperationException("Role not found: " + roleId);
            return r;
        }

        public ValneVikRole[] GetRoles()
        {
            return new List<ValneVikRole>(Roles.Values).ToArray();
        }

        public ValneVikUser AddUser(ValneVikUser user)
        {
            Call.RequireAdmin();
            Call.Logs(OpCodeType.AddUser, user.UserName);
            User u = new User();
            Fill(u, user);
            u.Id = Store.NextId();
            u.Password = (user.Password ?? "").ToLower();
            // The system name names the user's folders, so it stays when the user is renamed.
            u.SysUserName = "vs_" + u.UserName.ToLower();
            foreach (User other in Users.Values)
                if (other.SysUserName == u.SysUserName)
                    u.SysUserName += "_" + u.Id;
            Users[u.Id] = u;
            MakeFolders(u);
            Call.OpResult = u.Id.ToString();
            return ToWeb(u);
        }

        public void DeleteUser(int userId)
        {
            Call.RequireAdmin();
            Call.Logs(OpCodeType.DeleteUser, Find(userId).UserName);
            if (userId == AdminId)
                throw new InvalidOperationException("Cannot delete the administrator");
            foreach (Session s in Store.Sessions.Values)
                if (!s.Domain && s.UserId == userId)
                    throw new InvalidOperationException("Cannot delete online user");
            Users.Remove(userId);
        }

        /// <summary>
        /// The password is left alone: ChangUserPassword changes it.
        /// </summary>
        public void UpdateUser(ValneVikUser user)
        {
            Call.RequireAdmin();
            Call.Logs(OpCodeType.UpdateUser, user.UserName);
            Fill(Find(user.Id), user);
        }

        public ValneVikUser GetUser(int userId)
        {
            return ToWeb(Find(userId));
        }

        public ValneVikUser[] GetUsers()
        {
            List<ValneVikUser> list = new List<ValneVikUser>();
            foreach (User u in Users.Values)
                list.Add(ToWeb(u));
            return list.ToArray();
        }

        public void ChangUserPassword(int userId, string newPwd)
        {
            Call.RequireAdmin();
            Call.Logs(OpCodeType.ChangeUserPassword, Find(userId).UserName);
            Find(userId).Password = (newPwd ?? "").ToLower();
        }

        /// <summary>
        /// The private folder and the user's folder in each trash.
        /// </summary>
        public static void MakeFolders(User u)
        {
            foreach (string dir in new[] { "Private", "Trash/Public", "Trash/Exchange", "Trash/Private" })
                Directory.CreateDirectory(Store.Settings.DataFolder + "/" + dir + "/" + u.SysUserName);
        }

        /// <summary>
        /// Why the user may not log on now, or null: disabled, outside its active time, or in a
        /// locked hour of the day.
        /// </summary>
        public static string Refusal(User u)
        {
            DateTime now = DateTime.Now;
            if (u.Disabled)
                return "Account disabled";
            if (now.Ticks < u.ActiveTime || now.Ticks >= u.ExpireTime)
                return "Account not active at this time";
            foreach (uint l in u.HourLocks)
            {
                DayHourLayout day = new DayHourLayout(l);
                if (day.DayOfWeek == (int)now.DayOfWeek && day[now.Hour])
                    return "Account locked at this hour";
            }
            return null;
        }
    }

    class LogOnServiceImpl
    {
        public LogOnInfo LogOn(string username, string pwd)
        {
            Call.Logs(OpCodeType.LogOn, username);
            LogOnInfo info = new LogOnInfo();
            User u = AccountServiceImpl.FindByName(username);
            if (u != null)
                Call.OpUser = u.Id;
            if (u == null || u.Password != (pwd ?? "").ToLower())
            {
                info.Result = (int)LogOnResult.Fail;
                Call.OpError = "Wrong user name or password";
                return info;
            }
            string refusal = AccountServiceImpl.Refusal(u);
            if (refusal != null)
            {
                info.Result = (int)LogOnResult.AccountDisabled;
                info.UserId = u.Id;
                Call.OpError = refusal;
                return info;
            }
            Session s = new Session();
            s.Token = Guid.NewGuid().ToString("N");
            s.UserId = u.Id;
            s.Ip = Call.Ip;
            s.LogOnTime = Store.Now;
            s.LastSeen = DateTime.Now;
            Store.Sessions[s.Token] = s;
            AccountServiceImpl.MakeFolders(u);
            info.Result = (int)(u.Id == AccountServiceImpl.AdminId ? LogOnResult.SuccessAdmin : LogOnResult.SuccessNormal);
            info.UserId = u.Id;
            info.Token = s.Token;
            return info;
        }

        public void LogOff()
        {
            if (Call.Session == null)
                return;
            Call.Logs(OpCodeType.LogOff, AccountServiceImpl.Find(Call.UserId).UserName);
            Store.Sessions.Remove(Call.Session.Token);
        }

        public bool SetPassword(string oldPwd, string newPwd)
        {
            User u = AccountServiceImpl.Find(Call.UserId);
            Call.Logs(OpCodeType.ChangePwd, u.UserName);
            if (u.Password != (oldPwd ?? "").ToLower())
            {
                Call.OpError = "Wrong old password";
                return false;
            }
            u.Password = (newPwd ?? "").ToLower();
            return true;
        }

        /// <summary>
        /// Keep-alive: the token check of the call has already renewed the session.
        /// </summary>
        public void HeartBreak()
        {
        }
    }

    class SystemServiceImpl
    {
        public long GetSystemDateTime()
        {
            return Store.Now;
        }

        /// <summary>
        /// Read by the client as the server version; above 0 it offers hour locks, which this
        /// server keeps. There is one volume, so every volume index is 1.
        /// </summary>
        public int GetMessageVolIndex()
        {
            return 1;
        }

        public int GetPublicVolIndex()
        {
            return 1;
        }

        public int GetPrivateVolIndex()
        {
            return 1;
        }

        public int GetUploadVolIndex()
        {
            return 1;
        }

        /// <summary>
        /// The address goes out with the first octet highest, as the client reads it.
        /// </summary>
        public ClientInfo[] GetAllClientInfos()
        {
            List<ClientInfo> list = new List<ClientInfo>();
            foreach (Session s in Store.Sessions.Values)
                if (!s.Domain)
                    list.Add(new ClientInfo { IPAddress = Swap(s.Ip), UserId = s.UserId, LogOnTime = s.LogOnTime });
            return list.ToArray();
        }

        public void Kick(long ipAddress)
        {
            Call.RequireAdmin();
            Call.Logs(OpCodeType.KickClient, new System.Net.IPAddress(Swap(ipAddress)).ToString());
            foreach (Session s in new List<Session>(Store.Sessions.Values))
                if (!s.Domain && s.Ip == Swap(ipAddress & 0xffffffffL))
                    Store.Sessions.Remove(s.Token);
        }

        private static long Swap(long ip)
        {
            return (ip & 0xff) << 24 | (ip & 0xff00) << 8 | (ip & 0xff0000) >> 8 | (ip & 0xff000000) >> 24;
        }
    }

    class LogServiceImpl
    {
        /// <summary>
        /// The log between two times (an end of 0 or less is open), of one user and one operation;
        /// user 0 and operation None take all. Others than the administrator see their own only.
        /// </summary>
        public LogItem[] GetLogItems(long startTime, long endTime, int userId, int opCode)
        {
            if (!Call.IsAdmin)
                userId = Call.UserId;
            List<LogItem> list = new List<LogItem>();
            foreach (LogEntry e in Store.Log)
            {
                if (e.OpTime < startTime || (endTime > 0 && e.OpTime > endTime))
                    continue;
                if ((userId != 0 && e.UserId != userId) || (opCode != 0 && (int)e.OpCode != opCode))
                    continue;
                list.Add(new LogItem { Id = e.Id, IPAddress = e.Ip, UserId = e.UserId, OpTime = e.OpTime, OpCode = (int)e.OpCode,
                    OpInfo = e.OpInfo, Success = e.Success, Result = e.Result, ErrMsg = e.ErrMsg });
            }
            return list.ToArray();
        }
    }
}
