// Part of the TeldaFen server stand-in: the state every service shares (sessions, the operation
// log, copy missions, ids), the call context, and the mapping between the client's UNC paths and
// the data folder.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using TeldaFen.Interface;

namespace TeldaFen.Server
{
    class Session
    {
        public string Token;
        public int UserId;
        public bool Domain;
        public long Ip;
        public long LogOnTime;
        public DateTime LastSeen;
    }

    class LogEntry
    {
        public int Id;
        public long Ip;
        public int UserId;
        public long OpTime;
        public OpCodeType OpCode;
        public string OpInfo;
        public bool Success;
        public string Result;
        public string ErrMsg;
    }

    /// <summary>
    /// A copy, move, backup or restore running on its own thread; file and backup missions share
    /// one id space, because the client polls both through FileManageService.GetMission.
    /// </summary>
    class Mission
    {
        public int Id;
        public long Total;
        public long Process;
        public MissionState State = MissionState.Processing;
        public string ErrMsg;
        public volatile bool Cancel;
    }

    /// <summary>
    /// What the call being served acts for: its session, the caller's address, the operation it
    /// logs and that operation's result.
    /// </summary>
    static class Call
    {
        [ThreadStatic] public static Session Session;
        [ThreadStatic] public static string Token;
        [ThreadStatic] public static long Ip;
        [ThreadStatic] public static OpCodeType Op;
        [ThreadStatic] public static string OpInfo;
        [ThreadStatic] public static string OpResult;
        [ThreadStatic] public static string OpError;
        [ThreadStatic] public static int OpUser;

        public static int UserId { get { return Session == null ? 0 : Session.UserId; } }

        public static bool IsAdmin { get { return Session != null && !Session.Domain && Session.UserId == AccountServiceImpl.AdminId; } }

        /// <summary>
        /// Names the operation this call logs once it ends, with its success or its fault.
        /// </summary>
        public static void Logs(OpCodeType op, string info)
        {
            Op = op;
            OpInfo = info;
            OpResult = null;
            OpError = null;
            OpUser = UserId;
        }

        public static void RequireAdmin()
        {
            if (!IsAdmin)
                throw new InvalidOperationException("Access denied: administrator only");
        }
    }

    static class Store
    {
        public static readonly object Sync = new object();
        public static Settings Settings;
        public static Paths Paths;
        public static readonly Dictionary<string, Session> Sessions = new Dictionary<string, Session>();
        public static readonly List<LogEntry> Log = new List<LogEntry>();
        public static readonly Dictionary<int, Mission> Missions = new Dictionary<int, Mission>();
        private static int _lastId;

        public static void Init(Settings settings)
        {
            Settings = settings;
            Paths = new Paths(settings.UncHost, settings.Share, settings.DataFolder);
            foreach (string dir in new[] { "Public", "Exchange", "Upload", "Private", "Message", "Trash/Public", "Trash/Exchange", "Trash/Private" })
                Directory.CreateDirectory(settings.DataFolder + "/" + dir);
            Directory.CreateDirectory(settings.BackupFolder);
            AccountServiceImpl.Init();
            DomainServiceImpl.Init();
        }

        /// <summary>
        /// Ids for every kind of record come from one counter, so no two records share one.
        /// </summary>
        public static int NextId()
        {
            return ++_lastId;
        }

        /// <summary>
        /// Dates travel as DateTime.Ticks of local time.
        /// </summary>
        public static long Now { get { return DateTime.Now.Ticks; } }

        /// <summary>
        /// The form IPAddress(long) takes: the first octet in the lowest byte.
        /// </summary>
        public static long ToLogIp(IPAddress address)
        {
            byte[] b = address.MapToIPv4().GetAddressBytes();
            return (uint)(b[0] | b[1] << 8 | b[2] << 16 | b[3] << 24);
        }

        public static void AddLog(OpCodeType op, string info, bool success, string result, string errMsg, int userId, long ip)
        {
            LogEntry e = new LogEntry();
            e.Id = Log.Count + 1;
            e.Ip = ip;
            e.UserId = userId;
            e.OpTime = Now;
            e.OpCode = op;
            e.OpInfo = info;
            e.Success = success;
            e.Result = result;
            e.ErrMsg = errMsg;
            Log.Add(e);
        }

        public static Mission NewMission()
        {
            Mission m = new Mission();
            m.Id = NextId();
            Missions[m.Id] = m;
            return m;
        }

        /// <summary>
        /// Copies a file or a folder tree block by block, counting into the mission, until done or
        /// cancelled; made folders are reported to onDir, copied files to onFile.
        /// </summary>
        public static void CopyTree(Mission m, string src, string tgt, Action<string, string> onDir, Action<string, string> onFile)
        {
            if (Directory.Exists(src))
            {
                Directory.CreateDirectory(tgt);
                if (onDir != null)
                    onDir(src, tgt);
                foreach (string entry in Directory.GetFileSystemEntries(src))
                    CopyTree(m, entry, tgt + "/" + Path.GetFileName(entry), onDir, onFile);
                return;
            }
            byte[] buffer = new byte[65536];
            using (FileStream input = new FileStream(src, FileMode.Open, FileAccess.Read))
            using (FileStream output = new FileStream(tgt, FileMode.Create, FileAccess.Write))
            {
                int n;
                while ((n = input.Read(buffer, 0, buffer.Length)) > 0)
                {
                    if (m.Cancel)
                        throw new OperationCanceledException("Mission cancelled");
                    output.Write(buffer, 0, n);
                    m.Process += n;
                }
            }
            File.SetLastWriteTime(tgt, File.GetLastWriteTime(src));
            if (onFile != null)
                onFile(src, tgt);
        }

        public static long SizeOf(string local)
        {
            if (File.Exists(local))
                return new FileInfo(local).Length;
            long size = 0;
            if (Directory.Exists(local))
                foreach (string f in Directory.GetFiles(local, "*", SearchOption.AllDirectories))
                    size += new FileInfo(f).Length;
            return size;
        }

        public static bool Exists(string local)
        {
            return File.Exists(local) || Directory.Exists(local);
        }

        public static void Delete(string local)
        {
            if (Directory.Exists(local))
                Directory.Delete(local, true);
            else if (File.Exists(local))
                File.Delete(local);
        }

        public static void Move(string src, string tgt)
        {
            if (Directory.Exists(src))
                Directory.Move(src, tgt);
            else
                File.Move(src, tgt);
        }
    }

    /// <summary>
    /// The client names the server's files \\UncHost\Share\rel; the data folder holds them. Paths
    /// may also come as /UncHost/Share/rel or as data folder paths, with either separator.
    /// </summary>
    class Paths
    {
        public readonly string Head;
        private readonly string _root;

        public Paths(string uncHost, string share, string root)
        {
            Head = @"\\" + uncHost + @"\" + share;
            _root = root;
        }

        /// <summary>
        /// The canonical \\UncHost\Share\rel form of a path of this server; any other path comes
        /// back with backslashes only.
        /// </summary>
        public string Normal(string path)
        {
            string p = path.Replace('/', '\\').TrimEnd('\\');
            string root = _root.Replace('/', '\\');
            if (Under(p, Head))
                return p;
            if (Under(p, Head.Substring(1)))
                return Head + p.Substring(Head.Length - 1);
            if (Under(p, root))
                return Head + p.Substring(root.Length);
            return p;
        }

        public bool IsServer(string path)
        {
            return Under(Normal(path), Head);
        }

        public string Local(string path)
        {
            string p = Normal(path);
            if (!Under(p, Head))
                throw new InvalidOperationException("Not a path of this server: " + path);
            return _root + p.Substring(Head.Length).Replace('\\', '/');
        }

        public string Unc(params string[] rel)
        {
            return Head + @"\" + string.Join(@"\", rel);
        }

        /// <summary>
        /// The path's segments below the share, e.g. Public, a, b.txt.
        /// </summary>
        public string[] Segments(string path)
        {
            string p = Normal(path);
            return !Under(p, Head) || p.Length == Head.Length ? new string[0] : p.Substring(Head.Length + 1).Split('\\');
        }

        public static bool Under(string path, string head)
        {
            return path.StartsWith(head, StringComparison.OrdinalIgnoreCase)
                && (path.Length == head.Length || path[head.Length] == '\\');
        }

        public static string Parent(string path)
        {
            int k = path.LastIndexOf('\\');
            return k <= 1 ? null : path.Substring(0, k);
        }

        /// <summary>
        /// The path itself, then each folder above it up to the share.
        /// </summary>
        public IEnumerable<string> SelfAndAncestors(string path)
        {
            for (string p = Normal(path); p != null && Under(p, Head); p = Parent(p))
                yield return p;
        }
    }
}
