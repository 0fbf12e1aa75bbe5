// Part of the TeldaFen server stand-in: backup jobs, run by hand or on their schedule as copies
// (or moves) into the backup device, a folder under the backup folder that is "mounted" by its
// parameters; the device's tree and files; restoring files found through the backup log.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Threading;
using TeldaFen.Client.WebServiceProxyModule.BackupWS;
using TeldaFen.Interface;
using FileInfo = TeldaFen.Client.WebServiceProxyModule.BackupWS.FileInfo;

namespace TeldaFen.Server
{
    class BackupServiceImpl
    {
        private static readonly Dictionary<int, BackupParam> Jobs = new Dictionary<int, BackupParam>();
        private static readonly Dictionary<int, Mission> Running = new Dictionary<int, Mission>();
        public static BackupDeviceParam Device;
        /// <summary>
        /// The mounted device's folder, or null while none is mounted.
        /// </summary>
        private static string _deviceRoot;

        /// <summary>
        /// Job 0 never exists: the client asks for it to see whether the service is there.
        /// </summary>
        public BackupParam GetBackupJob(int id)
        {
            BackupParam job;
            return Jobs.TryGetValue(id, out job) ? job : null;
        }

        public int AddBackupJob(BackupParam param)
        {
            param.id = Store.NextId();
            if (param.userId == 0)
                param.userId = Call.UserId;
            param.isRunning = 0;
            param.modifyDateTime = Store.Now;
            Jobs[param.id] = param;
            return param.id;
        }

        public int ModifyBackupJob(BackupParam param)
        {
            BackupParam job = MyJob(param.id);
            param.userId = job.userId;
            param.isRunning = job.isRunning;
            param.lastRunDateTime = job.lastRunDateTime;
            param.lastRunState = job.lastRunState;
            param.modifyDateTime = Store.Now;
            Jobs[param.id] = param;
            return 0;
        }

        public BackupParam[] GetBackupJobs()
        {
            return new List<BackupParam>(Jobs.Values).ToArray();
        }

        public int DeleteBackupJob(int id)
        {
            if (MyJob(id).isRunning != 0)
                throw new InvalidOperationException("Backup job is running");
            Jobs.Remove(id);
            return 0;
        }

        public CopyMission ExecBackupJob(int id)
        {
            return ToWeb(Start(MyJob(id), Call.UserId, Call.Ip));
        }

        public CopyMission GetActiveBackupMission(int backupJobId)
        {
            Mission m;
            return Running.TryGetValue(backupJobId, out m) ? ToWeb(m) : null;
        }

        public BackupDeviceParam GetBackupDeviceParam()
        {
            return Device ?? new BackupDeviceParam();
        }

        public int SetBackupDeviceParam(BackupDeviceParam param)
        {
            Call.RequireAdmin();
            Device = param;
            return 0;
        }

        /// <summary>
        /// Copies files back from the device: sourceFiles[i] (a device path) to targetFiles[i].
        /// </summary>
        public CopyMission RestoreBackupFiles(RestoreParam param)
        {
            string[] sources = param.sourceFiles ?? new string[0];
            string[] targets = param.targetFiles ?? new string[0];
            if (sources.Length != targets.Length)
                throw new InvalidOperationException("Restore lists differ in length");
            DemandMounted();
            List<string[]> pairs = new List<string[]>();
            long total = 0;
            for (int i = 0; i < sources.Length; i++)
            {
                string src = DeviceLocal(sources[i]);
                string tgt = Store.Paths.Normal(targets[i]);
                if (!Store.Exists(src))
                    throw new InvalidOperationException("Source file/dir not found: " + sources[i]);
                FilePermissionServiceImpl.Demand(Paths.Parent(tgt), Permission.Full);
                FileManageServiceImpl.DemandChangeable(tgt);
                total += Store.SizeOf(src);
                pairs.Add(new[] { src, tgt, Store.Paths.Local(tgt) });
            }
            Mission m = Store.NewMission();
            m.Total = total;
            int user = Call.UserId;
            long ip = Call.Ip;
            FileManageServiceImpl.Run(m, delegate
            {
                foreach (string[] pair in pairs)
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(pair[2]));
                    Store.CopyTree(m, pair[0], pair[2], null, (s, t) => Log(OpCodeType.BackupRestoreFile, Store.Paths.Normal(t), DevicePath(s), user, ip));
                }
            }, delegate { });
            return ToWeb(m);
        }

        /// <summary>
        /// The device's folders: the root (id 1, dir "") and below it each folder by its path
        /// relative to the root.
        /// </summary>
        public DirTreeNode[] GetBackupDeviceDirTree()
        {
            DemandMounted();
            List<DirTreeNode> list = new List<DirTreeNode>();
            list.Add(new DirTreeNode { id = 1, parentId = 0, dir = "", name = Path.GetFileName(_deviceRoot) });
            for (int i = 0; i < list.Count; i++)
                foreach (string sub in Directory.GetDirectories(_deviceRoot + list[i].dir.Replace('\\', '/')))
                    list.Add(new DirTreeNode { id = list.Count + 1, parentId = list[i].id, dir = list[i].dir + @"\" + Path.GetFileName(sub), name = Path.GetFileName(sub) });
            return list.ToArray();
        }

        /// <summary>
        /// The entries of a device folder, given relative to the root or as a device path.
        /// </summary>
        public FileInfo[] GetBackupDeviceFiles(string dir)
        {
            DemandMounted();
            string local = Paths.Under(Store.Paths.Normal(dir ?? ""), Store.Paths.Normal(_deviceRoot)) ? DeviceLocal(dir)
                : _deviceRoot + (dir ?? "").Replace('\\', '/').TrimEnd('/');
            if (!Paths.Under(Store.Paths.Normal(Path.GetFullPath(local)), Store.Paths.Normal(_deviceRoot)) || !Directory.Exists(local))
                throw new InvalidOperationException("Target dir not found: " + dir);
            List<FileInfo> list = new List<FileInfo>();
            foreach (string entry in Directory.GetFileSystemEntries(local))
            {
                bool isDir = Directory.Exists(entry);
                list.Add(new FileInfo { name = Path.GetFileName(entry), path = DevicePath(entry), isDirectory = isDir,
                    length = isDir ? 0 : new System.IO.FileInfo(entry).Length, modifiedTime = File.GetLastWriteTime(entry).Ticks });
            }
            return list.ToArray();
        }

        /// <summary>
        /// The latest backup of a device file; the client sends the path with ' doubled.
        /// </summary>
        public LogItem GetLastBackupLog(string path)
        {
            string p = Store.Paths.Normal(path.Replace("''", "'"));
            for (int i = Store.Log.Count - 1; i >= 0; i--)
            {
                LogEntry e = Store.Log[i];
                if ((e.OpCode == OpCodeType.BackupCopyFile || e.OpCode == OpCodeType.BackupMoveFile)
                    && string.Equals(Store.Paths.Normal(e.Result), p, StringComparison.OrdinalIgnoreCase))
                    return new LogItem { Id = e.Id, IPAddress = e.Ip, UserId = e.UserId, OpTime = e.OpTime, OpCode = (int)e.OpCode,
                        OpInfo = e.OpInfo, Success = e.Success, Result = e.Result, ErrMsg = e.ErrMsg };
            }
            return null;
        }

        /// <summary>
        /// Mounts the device (folder RemotePath under the backup folder) and answers 0, or the
        /// BackupDeviceMountResults code of what is wrong; with no parameters it answers 1 while a
        /// device is mounted, else 0.
        /// </summary>
        public int MountBackupDevice(BackupDeviceParam param)
        {
            if (param == null)
                return _deviceRoot != null ? 1 : 0;
            Call.RequireAdmin();
            int result = TestMountBackupDevice(param);
            if (result == (int)BackupDeviceMountResults.Success)
            {
                _deviceRoot = Store.Settings.BackupFolder + "/" + param.remotePath.Replace('\\', '/').Trim('/');
                Directory.CreateDirectory(_deviceRoot);
                _deviceRoot = Path.GetFullPath(_deviceRoot).TrimEnd('/');
                Device = param;
            }
            return result;
        }

        public int TestMountBackupDevice(BackupDeviceParam param)
        {
            IPAddress ip;
            if (!IPAddress.TryParse(param.remoteIP ?? "", out ip) || string.IsNullOrEmpty(param.serialNumber))
                return (int)BackupDeviceMountResults.InvalidRemoteIPOrSystemID;
            if (string.IsNullOrEmpty(param.remotePath) || param.remotePath.Contains(".."))
                return (int)BackupDeviceMountResults.InvalidRemotePath;
            if (string.IsNullOrEmpty(param.localPath))
                return (int)BackupDeviceMountResults.InvalidLocalPath;
            return (int)BackupDeviceMountResults.Success;
        }

        /// <summary>
        /// Checks the job can run, then copies (or moves) each source into the device under its
        /// path below the share, logging each folder made and file saved.
        /// </summary>
        private static Mission Start(BackupParam job, int user, long ip)
        {
            if (job.isRunning != 0)
                throw new InvalidOperationException("Backup job is running");
            DemandMounted();
            string target = _deviceRoot + "/" + (job.targetPath ?? "").Replace('\\', '/').Trim('/');
            if (!Directory.Exists(target))
                throw new InvalidOperationException("Target dir not found: " + job.targetPath);
            List<string[]> items = new List<string[]>();
            long total = 0;
            foreach (string source in job.sourceFiles ?? new string[0])
            {
                string unc = Store.Paths.Normal(source);
                string local = Store.Paths.Local(unc);
                if (!Store.Exists(local))
                    throw new InvalidOperationException("Source file/dir not found: " + source);
                string tgt = target.TrimEnd('/') + "/" + string.Join("/", Store.Paths.Segments(unc));
                if (job.isOverwriteMode != 1)
                    foreach (string f in File.Exists(local) ? new[] { local } : Directory.GetFiles(local, "*", SearchOption.AllDirectories))
                        if (File.Exists(tgt + f.Substring(local.Length)))
                            throw new InvalidOperationException("Target dir have file with same name: " + DevicePath(tgt + f.Substring(local.Length)));
                total += Store.SizeOf(local);
                items.Add(new[] { unc, local, tgt });
            }

            Mission m = Store.NewMission();
            m.Total = total;
            Running[job.id] = m;
            job.isRunning = 1;
            bool move = job.copyMode == (long)BackupCopyMode.Move;
            Store.AddLog(OpCodeType.BackupStart, job.title, true, null, null, user, ip);
            FileManageServiceImpl.Run(m, delegate
            {
                foreach (string[] item in items)
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(item[2]));
                    Store.CopyTree(m, item[1], item[2],
                        (s, t) => Log(OpCodeType.BackupMakeDir, Store.Paths.Normal(s), DevicePath(t), user, ip),
                        (s, t) => Log(move ? OpCodeType.BackupMoveFile : OpCodeType.BackupCopyFile, Store.Paths.Normal(s), DevicePath(t), user, ip));
                    if (move)
                        lock (Store.Sync)
                        {
                            Store.Delete(item[1]);
                            FileManageServiceImpl.Drop(item[0]);
                        }
                }
            }, delegate
            {
                Running.Remove(job.id);
                job.isRunning = 0;
                job.lastRunDateTime = Store.Now;
                job.lastRunState = (int)(m.State == MissionState.Done ? BackupRunState.Success : BackupRunState.Failure);
                Store.AddLog(OpCodeType.BackupEnd, job.title, m.State == MissionState.Done, null, m.ErrMsg, user, ip);
            });
            return m;
        }

        private static void Log(OpCodeType op, string info, string result, int user, long ip)
        {
            lock (Store.Sync)
                Store.AddLog(op, info, true, result, null, user, ip);
        }

        /// <summary>
        /// Device files are named by UNC path when the backup folder is inside the data folder,
        /// else by their own path.
        /// </summary>
        private static string DevicePath(string local)
        {
            return Store.Paths.IsServer(local) ? Store.Paths.Normal(local) : local;
        }

        private static string DeviceLocal(string path)
        {
            string local = Store.Paths.IsServer(path) ? Store.Paths.Local(path) : path.Replace('\\', '/');
            if (!Paths.Under(Store.Paths.Normal(Path.GetFullPath(local)), Store.Paths.Normal(_deviceRoot)))
                throw new InvalidOperationException("Not a file of the backup device: " + path);
            return local;
        }

        private static void DemandMounted()
        {
            if (_deviceRoot == null)
                throw new InvalidOperationException("Backup device not mounted");
        }

        private static BackupParam MyJob(int id)
        {
            BackupParam job;
            if (!Jobs.TryGetValue(id, out job) || (!Call.IsAdmin && job.userId != Call.UserId))
                throw new InvalidOperationException("Backup job not found: " + id);
            return job;
        }

        private static CopyMission ToWeb(Mission m)
        {
            return new CopyMission { Id = m.Id, Total = m.Total, Process = m.Process, State = (int)m.State, ErrMsg = m.ErrMsg };
        }

        /// <summary>
        /// Every 15 seconds, runs each enabled job whose scheduled time has come since it last ran
        /// or was changed.
        /// </summary>
        public static void ScheduleLoop()
        {
            while (true)
            {
                Thread.Sleep(15000);
                lock (Store.Sync)
                {
                    DateTime now = DateTime.Now;
                    foreach (BackupParam job in new List<BackupParam>(Jobs.Values))
                    {
                        long due = LastDue(job, now);
                        if (job.isEnabled != 1 || job.isRunning != 0 || due <= Math.Max(job.lastRunDateTime, job.modifyDateTime))
                            continue;
                        try
                        {
                            Start(job, job.userId, 0);
                        }
                        catch (Exception e)
                        {
                            job.lastRunDateTime = now.Ticks;
                            job.lastRunState = (int)BackupRunState.Failure;
                            Store.AddLog(OpCodeType.BackupEnd, job.title, false, null, e.Message, job.userId, 0);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The latest time, not after now, the job's schedule names; 0 for a job run by hand.
        /// </summary>
        private static long LastDue(BackupParam job, DateTime now)
        {
            DateTime at = new DateTime(job.scheduleDateTime);
            DateTime due;
            switch ((BackupScheduleType)(int)job.scheduleType)
            {
                case BackupScheduleType.SpecialTime:
                    due = at;
                    break;
                case BackupScheduleType.Daily:
                    due = now.Date + at.TimeOfDay;
                    if (due > now)
                        due = due.AddDays(-1);
                    break;
                case BackupScheduleType.Weekly:
                    due = now.Date.AddDays(-(((int)now.DayOfWeek - (int)at.DayOfWeek + 7) % 7)) + at.TimeOfDay;
                    if (due > now)
                        due = due.AddDays(-7);
                    break;
                case BackupScheduleType.Monthly:
                    due = DayOf(now.Year, now.Month, at.Day) + at.TimeOfDay;
                    if (due > now)
                        due = DayOf(now.AddMonths(-1).Year, now.AddMonths(-1).Month, at.Day) + at.TimeOfDay;
                    break;
                case BackupScheduleType.Yearly:
                    due = DayOf(now.Year, at.Month, at.Day) + at.TimeOfDay;
                    if (due > now)
                        due = DayOf(now.Year - 1, at.Month, at.Day) + at.TimeOfDay;
                    break;
                default:
                    return 0;
            }
            return due <= now ? due.Ticks : 0;
        }

        private static DateTime DayOf(int year, int month, int day)
        {
            return new DateTime(year, month, Math.Min(day, DateTime.DaysInMonth(year, month)));
        }
    }
}
