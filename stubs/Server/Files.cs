// Part of the TeldaFen server stand-in: the sections and their roots, permissions, folder quotas,
// immutable flags, extended info and its search, copy and move missions, and the recycle bin.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Threading;
using TeldaFen.Client.WebServiceProxyModule.FilePmsWS;
using TeldaFen.Client.WebServiceProxyModule.FileMngWS;
using TeldaFen.Interface;

namespace TeldaFen.Server
{
    class FilePermissionServiceImpl
    {
        public static readonly Dictionary<string, FilePermission> Permissions = new Dictionary<string, FilePermission>(StringComparer.OrdinalIgnoreCase);
        public static readonly Dictionary<string, long> Quotas = new Dictionary<string, long>(StringComparer.OrdinalIgnoreCase);

        public string GetPublicRootPath()
        {
            return Store.Paths.Unc("Public");
        }

        public string GetExchangeRootPath()
        {
            return Store.Paths.Unc("Exchange");
        }

        public string GetUploadRootPath()
        {
            return Store.Paths.Unc("Upload");
        }

        public string GetPrivateRootPath(int userId)
        {
            User u = AccountServiceImpl.Find(userId);
            AccountServiceImpl.MakeFolders(u);
            return Store.Paths.Unc("Private", u.SysUserName);
        }

        public string GetMessageRootPath()
        {
            return Store.Paths.Unc("Message");
        }

        /// <summary>
        /// Each trash holds one folder per user, named by the user's system name.
        /// </summary>
        public string GetPublicTrashRootPath()
        {
            return Store.Paths.Unc("Trash", "Public");
        }

        public string GetExchangeTrashRootPath()
        {
            return Store.Paths.Unc("Trash", "Exchange");
        }

        public string GetPrivateTrashRootPath()
        {
            return Store.Paths.Unc("Trash", "Private");
        }

        public FilePermission GetFilePermission(string path)
        {
            return Effective(Store.Paths.Normal(path));
        }

        /// <summary>
        /// Only the owner or the administrator sets a permission; it holds for the folder and
        /// everything below that has none of its own.
        /// </summary>
        public void SetFilePermission(string path, FilePermission filePms)
        {
            string p = Store.Paths.Normal(path);
            Call.Logs(OpCodeType.SetFilePermission, p);
            if (!Call.IsAdmin && Effective(p).OwnerId != Call.UserId)
                throw new InvalidOperationException("Access denied: only the owner sets permissions on " + p);
            Permissions[p] = filePms;
        }

        public DiskQuotaInfo GetFolderDiskQuota(string path)
        {
            string p = Store.Paths.Normal(path);
            long quota = QuotaOf(p);
            return new DiskQuotaInfo { Quota = quota > 0 ? quota : -1, UsedQuota = Store.SizeOf(Store.Paths.Local(p)) };
        }

        /// <summary>
        /// A quota of 0 or less removes it; on a user's private root it is that user's quota.
        /// </summary>
        public void SetFolderDiskQuota(string path, long quota)
        {
            string p = Store.Paths.Normal(path);
            Call.Logs(OpCodeType.SetFolderDiskQuota, p);
            if (!Call.IsAdmin && Effective(p).OwnerId != Call.UserId)
                throw new InvalidOperationException("Access denied: only the owner sets the quota of " + p);
            User owner = PrivateOwner(p);
            if (owner != null)
                owner.DiskQuota = Math.Max(quota, 0);
            else if (quota > 0)
                Quotas[p] = quota;
            else
                Quotas.Remove(p);
            Call.OpResult = quota.ToString();
        }

        /// <summary>
        /// The folders the client maps to drives: public, exchange and the caller's private root.
        /// </summary>
        public string GetMappingDrives()
        {
            return string.Join(";", GetPublicRootPath(), GetExchangeRootPath(), GetPrivateRootPath(Call.UserId));
        }

        /// <summary>
        /// The user whose private root this is, or null.
        /// </summary>
        private static User PrivateOwner(string p)
        {
            string[] seg = Store.Paths.Segments(p);
            if (seg.Length == 2 && seg[0].Equals("Private", StringComparison.OrdinalIgnoreCase))
                foreach (User u in AccountServiceImpl.Users.Values)
                    if (u.SysUserName == seg[1])
                        return u;
            return null;
        }

        public static long QuotaOf(string p)
        {
            long q;
            if (Quotas.TryGetValue(p, out q))
                return q;
            User owner = PrivateOwner(p);
            return owner == null ? 0 : owner.DiskQuota;
        }

        /// <summary>
        /// The permission of the nearest folder that has one; without any, a user's private folder
        /// and trash folder belong to the user and are closed to others, and the sections are open
        /// to all.
        /// </summary>
        public static FilePermission Effective(string p)
        {
            FilePermission fp;
            foreach (string a in Store.Paths.SelfAndAncestors(p))
                if (Permissions.TryGetValue(a, out fp))
                    return fp;
            string[] seg = Store.Paths.Segments(p);
            int owner = AccountServiceImpl.AdminId;
            Permission other = Permission.Full;
            string section = seg.Length > 0 ? seg[0] : "";
            bool personal = section.Equals("Private", StringComparison.OrdinalIgnoreCase) || section.Equals("Trash", StringComparison.OrdinalIgnoreCase);
            if (personal || seg.Length == 0)
                other = Permission.Read;
            string sys = section.Equals("Private", StringComparison.OrdinalIgnoreCase) && seg.Length > 1 ? seg[1]
                : personal && seg.Length > 2 ? seg[2] : null;
            foreach (User u in AccountServiceImpl.Users.Values)
                if (u.SysUserName == sys)
                {
                    owner = u.Id;
                    other = Permission.None;
                }
            fp = new FilePermission();
            fp.OwnerId = owner;
            fp.Items = new[] { new PermissionItem { Type = (int)UserType.Other, UserRoleId = 0, Security = (int)other } };
            return fp;
        }

        /// <summary>
        /// The caller's right: the owner's and the administrator's are full, then an entry for the
        /// user, then the best entry of the user's roles, then the one for others.
        /// </summary>
        public static Permission Rights(string p)
        {
            FilePermission fp = Effective(p);
            if (Call.IsAdmin || fp.OwnerId == Call.UserId)
                return Permission.Full;
            User me = AccountServiceImpl.Find(Call.UserId);
            int group = 0;
            int other = 0;
            foreach (PermissionItem item in fp.Items ?? new PermissionItem[0])
            {
                if (item.Type == (int)UserType.User && item.UserRoleId == me.Id)
                    return (Permission)item.Security;
                if (item.Type == (int)UserType.Role && me.Roles.Contains(item.UserRoleId))
                    group = Math.Max(group, item.Security);
                if (item.Type == (int)UserType.Other)
                    other = item.Security;
            }
            return (Permission)(group != 0 ? group : other);
        }

        public static void Demand(string p, Permission need)
        {
            if (((int)Rights(p) & (int)need) != (int)need)
                throw new InvalidOperationException("Access denied: " + p);
        }

        /// <summary>
        /// Refuses when adding size bytes under target would pass a quota of a folder above it
        /// that from (the source of a move) is not already under.
        /// </summary>
        public static void CheckQuota(string target, long size, string from)
        {
            foreach (string a in Store.Paths.SelfAndAncestors(Paths.Parent(target)))
            {
                long q = QuotaOf(a);
                if (q > 0 && (from == null || !Paths.Under(from, a)) && Store.SizeOf(Store.Paths.Local(a)) + size > q)
                    throw new InvalidOperationException("Disk quota exceeded: " + a);
            }
        }
    }

    class Recycled
    {
        public int Id;
        public string Original;
        public string Trash;
        public bool IsFolder;
        public long Size;
        public long DeleteTime;
        public int UserId;
        public FileExtInfo ExtInfo;
    }

    class FileManageServiceImpl
    {
        public static readonly HashSet<string> Immutable = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        public static readonly Dictionary<string, FileExtInfo> ExtInfos = new Dictionary<string, FileExtInfo>(StringComparer.OrdinalIgnoreCase);
        public static readonly Dictionary<string, FileExtInfo2> ExtInfos2 = new Dictionary<string, FileExtInfo2>(StringComparer.OrdinalIgnoreCase);
        public static readonly Dictionary<int, Recycled> RecycleBin = new Dictionary<int, Recycled>();

        [DllImport("libc", SetLastError = true)]
        private static extern int link(string oldPath, string newPath);

        public void MoveFile(string path, string targetPath)
        {
            string src = Store.Paths.Normal(path);
            string tgt = Store.Paths.Normal(targetPath);
            // A move has no operation code of its own; it is logged as a rename to the new path.
            Call.Logs(OpCodeType.RenameFile, src);
            Call.OpResult = tgt;
            string ls = Store.Paths.Local(src);
            string lt = Store.Paths.Local(tgt);
            if (!Store.Exists(ls))
                throw new InvalidOperationException("Source file/dir not found: " + src);
            if (Store.Exists(lt))
                throw new InvalidOperationException("Target already exists: " + tgt);
            DemandChangeable(src);
            DemandChangeable(Paths.Parent(tgt));
            FilePermissionServiceImpl.Demand(Paths.Parent(src), Permission.Full);
            FilePermissionServiceImpl.Demand(Paths.Parent(tgt), Permission.Full);
            FilePermissionServiceImpl.CheckQuota(tgt, Store.SizeOf(ls), src);
            Store.Move(ls, lt);
            Rekey(src, tgt);
        }

        /// <summary>
        /// With recycle, the item goes to the caller's folder in its section's trash and can be
        /// brought back; items already in a trash are deleted for good.
        /// </summary>
        public void DeleteFile(string path, bool recycle)
        {
            string src = Store.Paths.Normal(path);
            Call.Logs(OpCodeType.DeleteFile, src);
            string ls = Store.Paths.Local(src);
            if (!Store.Exists(ls))
                throw new InvalidOperationException("File not found: " + src);
            DemandChangeable(src);
            FilePermissionServiceImpl.Demand(Paths.Parent(src), Permission.Full);
            string[] seg = Store.Paths.Segments(src);
            if (!recycle || seg.Length < 2 || seg[0].Equals("Trash", StringComparison.OrdinalIgnoreCase))
            {
                Store.Delete(ls);
                Drop(src);
                return;
            }
            string section = seg[0].Equals("Exchange", StringComparison.OrdinalIgnoreCase) ? "Exchange"
                : seg[0].Equals("Private", StringComparison.OrdinalIgnoreCase) ? "Private" : "Public";
            User me = AccountServiceImpl.Find(Call.UserId);
            AccountServiceImpl.MakeFolders(me);
            string name = seg[seg.Length - 1];
            string trash = Store.Paths.Unc("Trash", section, me.SysUserName, name);
            for (int n = 2; Store.Exists(Store.Paths.Local(trash)); n++)
                trash = Store.Paths.Unc("Trash", section, me.SysUserName, Path.GetFileNameWithoutExtension(name) + " (" + n + ")" + Path.GetExtension(name));

            Recycled r = new Recycled();
            r.Id = Store.NextId();
            r.Original = src;
            r.Trash = trash;
            r.IsFolder = Directory.Exists(ls);
            r.Size = Store.SizeOf(ls);
            r.DeleteTime = Store.Now;
            r.UserId = me.Id;
            ExtInfos.TryGetValue(src, out r.ExtInfo);
            Store.Move(ls, Store.Paths.Local(trash));
            Rekey(src, trash);
            RecycleBin[r.Id] = r;
            Call.OpResult = trash;
        }

        /// <summary>
        /// Brings an item back from the trash to its folder, under targetName when one is given.
        /// </summary>
        public void UndeleteFile(int recycleFileId, string targetName)
        {
            Recycled r = FindRecycled(recycleFileId);
            string tgt = Paths.Parent(r.Original) + @"\" + (string.IsNullOrEmpty(targetName) ? Path.GetFileName(r.Original.Replace('\\', '/')) : targetName);
            Call.Logs(OpCodeType.UndeleteFile, r.Trash);
            Call.OpResult = tgt;
            string lt = Store.Paths.Local(tgt);
            if (Store.Exists(lt))
                throw new InvalidOperationException("Target already exists: " + tgt);
            Directory.CreateDirectory(Path.GetDirectoryName(lt));
            Store.Move(Store.Paths.Local(r.Trash), lt);
            Rekey(r.Trash, tgt);
            RecycleBin.Remove(r.Id);
        }

        /// <summary>
        /// The caller's items still in a trash; the administrator's list holds everyone's.
        /// </summary>
        public RecycleFile[] GetRecycleFiles()
        {
            List<RecycleFile> list = new List<RecycleFile>();
            foreach (Recycled r in new List<Recycled>(RecycleBin.Values))
            {
                if (!Store.Exists(Store.Paths.Local(r.Trash)))
                    RecycleBin.Remove(r.Id);
                else if (Call.IsAdmin || r.UserId == Call.UserId)
                    list.Add(new RecycleFile { Id = r.Id, Path = r.Original, IsFolder = r.IsFolder, Size = r.Size,
                        DeleteTime = r.DeleteTime, DeleteUserId = r.UserId, ExtInfo = r.ExtInfo });
            }
            return list.ToArray();
        }

        public void DeleteRecycleFile(int recycleFileId)
        {
            Recycled r = FindRecycled(recycleFileId);
            Call.Logs(OpCodeType.DeleteFile, r.Trash);
            Store.Delete(Store.Paths.Local(r.Trash));
            Drop(r.Trash);
            RecycleBin.Remove(r.Id);
        }

        private static Recycled FindRecycled(int id)
        {
            Recycled r;
            if (!RecycleBin.TryGetValue(id, out r) || (!Call.IsAdmin && r.UserId != Call.UserId))
                throw new InvalidOperationException("Recycled file not found: " + id);
            return r;
        }

        /// <summary>
        /// Starts copying a file or folder (or hard-linking a file) on a mission of its own; the
        /// checks that can fail at once fault the call.
        /// </summary>
        public CopyMission CopyFile(string sourcePath, string targetPath, bool hardLink)
        {
            string src = Store.Paths.Normal(sourcePath);
            string tgt = Store.Paths.Normal(targetPath);
            Call.Logs(OpCodeType.CopyFile, src);
            string ls = Store.Paths.Local(src);
            string lt = Store.Paths.Local(tgt);
            if (!Store.Exists(ls))
                throw new InvalidOperationException("Source file/dir not found: " + src);
            if (!Directory.Exists(Path.GetDirectoryName(lt)))
                throw new InvalidOperationException("Target dir not found: " + Paths.Parent(tgt));
            FilePermissionServiceImpl.Demand(src, Permission.Read);
            FilePermissionServiceImpl.Demand(Paths.Parent(tgt), Permission.Full);
            DemandChangeable(tgt);
            long size = Store.SizeOf(ls);
            FilePermissionServiceImpl.CheckQuota(tgt, size, null);
            // From here the copy is logged when its mission ends.
            Call.Op = OpCodeType.None;

            Mission m = Store.NewMission();
            m.Total = size;
            int user = Call.UserId;
            long ip = Call.Ip;
            Run(m, delegate
            {
                if (hardLink && File.Exists(ls))
                {
                    if (File.Exists(lt))
                        File.Delete(lt);
                    if (link(ls, lt) == 0)
                    {
                        m.Process = size;
                        return;
                    }
                }
                Store.CopyTree(m, ls, lt, null, null);
            }, delegate
            {
                if (m.State != MissionState.Done)
                    Store.Delete(lt);
                Store.AddLog(OpCodeType.CopyFile, src, m.State == MissionState.Done, tgt, m.ErrMsg, user, ip);
            });
            return ToWeb(m);
        }

        /// <summary>
        /// Runs a mission's work on its own thread; then, under the lock, marks it done or failed
        /// and calls finish.
        /// </summary>
        public static void Run(Mission m, Action work, Action finish)
        {
            new Thread(delegate ()
            {
                string error = null;
                try
                {
                    work();
                }
                catch (Exception e)
                {
                    error = e.Message;
                }
                lock (Store.Sync)
                {
                    m.ErrMsg = error;
                    m.State = error == null ? MissionState.Done : MissionState.Error;
                    finish();
                }
            }) { IsBackground = true }.Start();
        }

        public static CopyMission ToWeb(Mission m)
        {
            return new CopyMission { Id = m.Id, Total = m.Total, Process = m.Process, State = (int)m.State, ErrMsg = m.ErrMsg };
        }

        public CopyMission GetMission(int missionId)
        {
            Mission m;
            return Store.Missions.TryGetValue(missionId, out m) ? ToWeb(m) : null;
        }

        public bool CancelMission(int missionId)
        {
            Mission m;
            if (!Store.Missions.TryGetValue(missionId, out m) || m.State != MissionState.Processing)
                return false;
            Call.Logs(OpCodeType.CancelCopyMission, missionId.ToString());
            m.Cancel = true;
            return true;
        }

        public FileExtInfo GetFileExtInfo(string path)
        {
            FileExtInfo info;
            return ExtInfos.TryGetValue(Store.Paths.Normal(path), out info) ? info : null;
        }

        public void SetFileExtInfo(FileExtInfo extInfo)
        {
            extInfo.Path = CheckExtInfoPath(extInfo.Path);
            ExtInfos[extInfo.Path] = extInfo;
        }

        public FileExtInfo[] SearchFileExtInfos(string path, bool searchSubFolders, string searchCondition)
        {
            return Search(ExtInfos, Store.Paths.Normal(path), searchSubFolders, searchCondition, p => new FileExtInfo { Path = p }).ToArray();
        }

        public FileExtInfo2 GetFileExtInfo2(string path)
        {
            FileExtInfo2 info;
            return ExtInfos2.TryGetValue(Store.Paths.Normal(path), out info) ? info : null;
        }

        public void SetFileExtInfo2(FileExtInfo2 extInfo)
        {
            extInfo.Path = CheckExtInfoPath(extInfo.Path);
            ExtInfos2[extInfo.Path] = extInfo;
        }

        public FileExtInfo2[] SearchFileExtInfos2(string path, bool searchSubFolders, string searchCondition)
        {
            return Search(ExtInfos2, Store.Paths.Normal(path), searchSubFolders, searchCondition, p => new FileExtInfo2 { Path = p }).ToArray();
        }

        private static string CheckExtInfoPath(string path)
        {
            string p = Store.Paths.Normal(path);
            Call.Logs(OpCodeType.SetFileExtInfo, p);
            if (!Store.Exists(Store.Paths.Local(p)))
                throw new InvalidOperationException("File not found: " + p);
            FilePermissionServiceImpl.Demand(p, Permission.Full);
            return p;
        }

        /// <summary>
        /// The infos of the items in folder (or anywhere below it) that meet the condition. Every
        /// item has one, as the client's search expects: an item with none stored has a blank one.
        /// </summary>
        private static List<T> Search<T>(Dictionary<string, T> infos, string folder, bool deep, string condition, Func<string, T> blank)
        {
            Func<object, bool> match = Condition.Parse(condition);
            List<T> list = new List<T>();
            string local = Store.Paths.Local(folder);
            if (!Directory.Exists(local))
                return list;
            foreach (string entry in Directory.EnumerateFileSystemEntries(local, "*", deep ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly))
            {
                string key = Store.Paths.Normal(entry);
                T info;
                if (!infos.TryGetValue(key, out info))
                    info = blank(key);
                if (match(info))
                    list.Add(info);
            }
            return list;
        }

        public void SetImmutable(string path, bool immutable)
        {
            string p = Store.Paths.Normal(path);
            FilePermissionServiceImpl.Demand(p, Permission.Full);
            if (immutable)
                Immutable.Add(p);
            else
                Immutable.Remove(p);
        }

        public bool GetImmutable(string path)
        {
            return Immutable.Contains(Store.Paths.Normal(path));
        }

        public bool ParentIsImmutable(string path)
        {
            foreach (string a in Store.Paths.SelfAndAncestors(Paths.Parent(Store.Paths.Normal(path)) ?? ""))
                if (Immutable.Contains(a))
                    return true;
            return false;
        }

        /// <summary>
        /// Refuses changes to an immutable item or anything below an immutable folder.
        /// </summary>
        public static void DemandChangeable(string p)
        {
            foreach (string a in Store.Paths.SelfAndAncestors(p))
                if (Immutable.Contains(a))
                    throw new InvalidOperationException("Immutable: " + a);
        }

        /// <summary>
        /// Carries what is kept by path (permissions, quotas, flags, extended info) to the item's
        /// new path.
        /// </summary>
        public static void Rekey(string from, string to)
        {
            Rekey(FilePermissionServiceImpl.Permissions, from, to);
            Rekey(FilePermissionServiceImpl.Quotas, from, to);
            Rekey(ExtInfos, from, to);
            Rekey(ExtInfos2, from, to);
            foreach (string key in new List<string>(Immutable))
                if (Paths.Under(key, from))
                {
                    Immutable.Remove(key);
                    Immutable.Add(to + key.Substring(from.Length));
                }
        }

        private static void Rekey<T>(Dictionary<string, T> map, string from, string to)
        {
            foreach (string key in new List<string>(map.Keys))
                if (Paths.Under(key, from))
                {
                    T value = map[key];
                    map.Remove(key);
                    string moved = to + key.Substring(from.Length);
                    map[moved] = value;
                    FileExtInfo info = value as FileExtInfo;
                    FileExtInfo2 info2 = value as FileExtInfo2;
                    if (info != null)
                        info.Path = moved;
                    if (info2 != null)
                        info2.Path = moved;
                }
        }

        public static void Drop(string p)
        {
            Drop(ExtInfos, p);
            Drop(ExtInfos2, p);
            Drop(FilePermissionServiceImpl.Permissions, p);
            Drop(FilePermissionServiceImpl.Quotas, p);
            Immutable.RemoveWhere(key => Paths.Under(key, p));
        }

        private static void Drop<T>(Dictionary<string, T> map, string p)
        {
            foreach (string key in new List<string>(map.Keys))
                if (Paths.Under(key, p))
                    map.Remove(key);
        }
    }

    /// <summary>
    /// A search condition over an entity's fields written as an SQL WHERE clause: comparisons
    /// "field op value" (=, &lt;&gt;, !=, &lt;, &lt;=, &gt;, &gt;=, LIKE with % and _, NOT LIKE;
    /// 'quoted text' or numbers) joined by AND, OR, NOT and parentheses. Text compares without
    /// regard to case; an empty condition matches everything.
    /// </summary>
    class Condition
    {
        private readonly List<string> _tokens = new List<string>();
        private int _pos;

        private Condition(string text)
        {
            foreach (Match m in Regex.Matches(text, @"'(?:[^']|'')*'|<=|>=|<>|!=|[=<>()]|[^\s=<>()!']+"))
                _tokens.Add(m.Value);
        }

        public static Func<object, bool> Parse(string text)
        {
            if (string.IsNullOrEmpty(text) || text.Trim().Length == 0)
                return o => true;
            Condition c = new Condition(text);
            Func<object, bool> f = c.Or();
            if (c._pos < c._tokens.Count)
                throw new InvalidOperationException("Bad search condition near " + c._tokens[c._pos]);
            return f;
        }

        private bool Accept(string word)
        {
            if (_pos < _tokens.Count && string.Equals(_tokens[_pos], word, StringComparison.OrdinalIgnoreCase))
            {
                _pos++;
                return true;
            }
            return false;
        }

        private string Next()
        {
            if (_pos >= _tokens.Count)
                throw new InvalidOperationException("Search condition ends too soon");
            return _tokens[_pos++];
        }

        private Func<object, bool> Or()
        {
            Func<object, bool> left = And();
            while (Accept("OR"))
            {
                Func<object, bool> l = left, r = And();
                left = o => l(o) || r(o);
            }
            return left;
        }

        private Func<object, bool> And()
        {
            Func<object, bool> left = Not();
            while (Accept("AND"))
            {
                Func<object, bool> l = left, r = Not();
                left = o => l(o) && r(o);
            }
            return left;
        }

        private Func<object, bool> Not()
        {
            if (Accept("NOT"))
            {
                Func<object, bool> inner = Not();
                return o => !inner(o);
            }
            if (Accept("("))
            {
                Func<object, bool> inner = Or();
                if (!Accept(")"))
                    throw new InvalidOperationException("Search condition lacks a )");
                return inner;
            }
            return Compare();
        }

        private Func<object, bool> Compare()
        {
            string field = Next();
            bool not = Accept("NOT");
            string op = Next().ToUpper();
            string value = Next();
            if (value.StartsWith("'"))
                value = value.Substring(1, value.Length - 2).Replace("''", "'");
            Regex like = op == "LIKE" ? new Regex("^" + Regex.Escape(value).Replace("%", ".*").Replace("_", ".") + "$",
                RegexOptions.IgnoreCase | RegexOptions.Singleline) : null;
            return o =>
            {
                System.Reflection.PropertyInfo p = o.GetType().GetProperty(field,
                    System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.IgnoreCase);
                if (p == null)
                    throw new InvalidOperationException("Unknown search field " + field);
                object v = p.GetValue(o, null);
                int cmp;
                if (like != null)
                    return like.IsMatch(v as string ?? "") != not;
                if (v is string || v == null)
                    cmp = string.Compare(v as string ?? "", value, StringComparison.OrdinalIgnoreCase);
                else
                    cmp = Convert.ToDecimal(v).CompareTo(decimal.Parse(value, System.Globalization.CultureInfo.InvariantCulture));
                switch (op)
                {
                    case "=": return cmp == 0;
                    case "<>":
                    case "!=": return cmp != 0;
                    case "<": return cmp < 0;
                    case "<=": return cmp <= 0;
                    case ">": return cmp > 0;
                    case ">=": return cmp >= 0;
                }
                throw new InvalidOperationException("Unknown search operator " + op);
            };
        }
    }
}
