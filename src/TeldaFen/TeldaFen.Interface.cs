/*
 * Holds the shared data types that the service contracts exchange. These are exception classes,
 * the bit-packed DayHourLayout time slot, enums for backup, catalog, logon, message, mission,
 * log-operation, permission and user-type values, and property-only interfaces for records such as
 * users, roles, catalogs, backup jobs, messages and files. DayHourLayout is the only type with
 * real logic; it packs a day number and a 24-hour mask into one uint. Records link by int ids:
 * IVSNetUser.RoleIdList holds IVSNetRole ids, and IPermissionItem.UserRoleId sits next to a
 * UserType.
 */
using System;
using System.Collections.Generic;

namespace TeldaFen
{
    /// <summary>
    /// Every exception class here has only a parameterless constructor, so none sets a custom
    /// message or inner exception; callers tell failures apart by the caught type.
    /// </summary>
    public class UnauthorizedOperationException : Exception
    {
        public UnauthorizedOperationException() { }
    }

    public class RoleNotFoundException : Exception
    {
        public RoleNotFoundException() { }
    }

    public class UserNotFoundException : Exception
    {
        public UserNotFoundException() { }
    }

    public class FileAlreadyExistException : Exception
    {
        public FileAlreadyExistException() { }
    }

    public class NotFileException : Exception
    {
        public NotFileException() { }
    }

    public class NotLogOnException : Exception
    {
        public NotLogOnException() { }
    }
}

namespace TeldaFen.Interface
{
    /// <summary>
    /// Packs one weekday slot into a uint: bits 0 to 23 mark hours and bits 24 and up hold the day
    /// number. IVSNetUser.TimeRestricts holds a list of these. Example: new DayHourLayout(3,
    /// 0xFF00) stores 0x0300FF00, so DayOfWeek is 3, this[8] through this[15] are true, and this[7]
    /// is false.
    /// </summary>
    public class DayHourLayout
    {
        /// <summary>
        /// Raw packed value; every read and write below goes through shifts and masks on it.
        /// </summary>
        private uint _val;
        public DayHourLayout(uint val)
        {
            // Clears bit 31, so this constructor never stores a top bit; for example, 0x8300FF00
            // becomes 0x0300FF00.
            _val = val & 0x7fffffff;
        }
        public DayHourLayout(int dayOfWeek, int hourMask)
        {
            // Nothing is masked here, so hourMask must stay within bits 0 to 23 and dayOfWeek
            // within 0 to 7 to read back unchanged. For example, dayOfWeek 8 shifts to 0x08000000,
            // and DayOfWeek then reads it as 0.
            _val = (uint)((dayOfWeek << 24) | hourMask);
        }

        public uint Integer
        {
            // Returns the stored bits as they are. Passing this back to the uint constructor gives
            // the same value as long as bit 31 is clear.
            get { return _val; }
        }

        public int DayOfWeek
        {
            // Shifts the day field down and keeps three bits, which gives 0 to 7. Bits 27 to 30
            // are ignored.
            get { return (int)((_val >> 24)) & 0x7; }
        }

        /// <summary>
        /// Reads or writes a single hour bit. Both accessors validate first, so an hour outside 0
        /// to 23 throws before the day bits can be touched.
        /// </summary>
        public bool this[int hour]
        {
            get
            {
                ValidateHour(hour);
                // Tests the hour's bit; for example, hour 8 on 0x0300FF00 masks with 0x100 and
                // gives true.
                return (_val & (1 << hour)) != 0;
            }
            set
            {
                ValidateHour(hour);
                if (value)
                {
                    // Sets the bit; for example, hour 0 on 0x0300FF00 gives 0x0300FF01.
                    _val |= (uint)(1 << hour);
                }
                else
                {
                    // XOR with all ones builds a mask with only that bit clear. For hour 8 the
                    // mask is 0xFFFFFEFF, which turns 0x0300FF00 into 0x0300FE00.
                    _val &= (uint)(0xffffffff ^ (1u << hour));                    
                }
            }
        }

        /// <summary>
        /// Shared range check for both indexer accessors. The bound of 23 keeps every write inside
        /// the hour field.
        /// </summary>
        private static void ValidateHour(int hour)
        {
            if ((hour < 0) || (hour > 23))
            {
                throw new ArgumentOutOfRangeException(string.Format("hour is {0}, out 0f 0-23", hour));
            }
        }

        /// <summary>
        /// True when no hour bit is set, whatever the day field holds. For example, 0x03000000
        /// gives true and 0x0300FF00 gives false.
        /// </summary>
        public bool IsAllUnlock
        {
            get { return (_val & 0x00ffffffu) == 0; }
        }
    }
}

namespace TeldaFen
{
    public class OutOfDiskQuotaException : Exception
    {
        public OutOfDiskQuotaException()
        { }
    }

    public class HardLinkException : Exception
    {
        public HardLinkException()
        { }
    }

    public class FileAccessDeniedException : Exception
    {
        public FileAccessDeniedException()
        { }
    }

    public class NotPublicSectionException : Exception
    {
        public NotPublicSectionException()
        { }
    }

    public class InvalidMessageOperationException : Exception
    {
        public InvalidMessageOperationException()
        { }
    }

    public class NotFolderException : Exception
    {
        public NotFolderException()
        { }
    }
}

namespace TeldaFen.Interface
{
    /// <summary>
    /// Invalid is 0, so a default-initialized BackupCopyMode is Invalid rather than Copy.
    /// </summary>
    public enum BackupCopyMode
    {
        Invalid = 0, // 无效值
        Copy = 1, // 拷贝，向备份目的路径中添加文件，
        Move = 2, // 移动
    }

    /// <summary>
    /// Uses -1 for an unknown failure and 0 for success; each positive value names which input was
    /// rejected.
    /// </summary>
    public enum BackupDeviceMountResults
    {
        Unknown = -1, // 未知错误
        Success = 0, // 成功
        InvalidLocalPath = 1, // 无效的本地路径
        InvalidRemotePath = 2, // 无效的服务器路径
        InvalidRemoteIPOrSystemID = 3, // 无效的服务器IP地址或系统ID值	
    }

    /// <summary>
    /// Success is 0 and Failure is 2; no member has the value 1.
    /// </summary>
    public enum BackupRunState
    {
        // 执行备份作业后，这些值在备份作业和记录文件中使用
        Invalid = -1, // Unknown error	
        Success = 0, // Success
        Failure = 2,
    }

    /// <summary>
    /// The one-off kinds use 1 and 2, and the recurring kinds start at 10, so any value of 10 or
    /// more is a repeating schedule. Example: Weekly is 11.
    /// </summary>
    public enum BackupScheduleType
    {
        Invalid = 0, // Unknown error,	
        Manual = 1, // 手动执行	
        SpecialTime = 2, // 只在指定的日期时间到达后，执行一次
        Daily = 10, // 每天到达指定时间后执行1次		
        Weekly = 11, // 每周到达特定日期，特定时间后执行1次
        Monthly = 12, // 每月到达特定日期，特定时间后执行1次
        Yearly = 13, // 每年到达特定日期，特定时间后执行1次
    }

	/// <summary>
	/// Numbered in bands: 0 to 2 are text kinds, 10 to 13 are number, date and time kinds, 20 and
	/// 21 open and close a group of rows, and Reference stands alone at 30.
	/// </summary>
	public enum CatalogRowType
    {
        //
        // Summary:
        //     未定义
        Invalid = -1,
        //
        // Summary:
        //     字符串
        String = 0,
        //
        // Summary:
        //     多行文本，最大长度为4095
        Memo = 1,
        //
        // Summary:
        //     大型多行文本
        BigMemo = 2,
        //
        // Summary:
        //     整数
        Integer = 10,
        //
        // Summary:
        //     日期
        Date = 11,
        //
        // Summary:
        //     时间
        Time = 12,
        //
        // Summary:
        //     日期时间
        DateTime = 13,
        //
        // Summary:
        //     组开始
        GroupBegin = 20,
        //
        // Summary:
        //     组结尾
        GroupEnd = 21,
        Reference = 30,
    }

    /// <summary>
    /// All four fields are strings. The same object type is read by GetBackupDeviceParam and passed
    /// to SetBackupDeviceParam, MountBackupDevice and TestMountBackupDevice.
    /// </summary>
    public interface IBackupDeviceParam
	{
		string RemoteIP { get; set; }
		string SerialNumber { get; set; }
		string RemotePath { get; set; }
		string LocalPath { get; set; }
	}

    /// <summary>
    /// Source files sit behind methods rather than a list. Read them by index from 0 to
    /// SourceFileCount - 1 with GetSourceFile, append with AddSourceFile, and call ClearSourceFiles
    /// before adding again to replace the whole set.
    /// </summary>
    public interface IBackupParam
    {
        // 备份作业唯一ID	
        int Id { get; set; }

        // 备份作业创建者用户ID	
        int UserId { get; set; }

        bool IsRunning { get; set; } // 是否正在执行备份

        bool IsEnabled { get; set; } // 是否禁用备份

        bool IsOverwriteMode { get; set; } // 是否覆盖模式

        string Title { get; set; } // 备份作业标题

        int SourceFileCount { get; } // 源文件个数
        string GetSourceFile(int index);
        void AddSourceFile(string file);
        void ClearSourceFiles();

        string TargetPath { get; set; } // 备份目的路径

        BackupCopyMode CopyMode { get; set; } // 复制方式：拷贝，移动	

        BackupScheduleType ScheduleType { get; set; } // 计划类型：手动执行，定时执行	

        DateTime ScheduleDateTime { get; set; } // 定时执行计划的时间信息	

        DateTime ModifyDateTime { get; set; } // 最后修改时间	

        DateTime LastRunDateTime { get; set; } // 上次执行备份的时间	

        BackupRunState LastRunState { get; set; } // 上次执行备份的结果状态
    }

    public interface IBriefcase
    {
        int Id { get; set; }
        int CategoryId { get; set; }
        int UserId { get; set; }
        string FilePath { get; set; }
    }

    public interface IBriefcaseCategory
    {
        int Id { get; set; }
        int ParentId { get; set; }
        int UserId { get; set; }
        int Sort { get; set; }
        string Name { get; set; }
    }

	/// <summary>
	/// Each record ties a file (Server plus FilePath) to catalog data, and
	/// ICatalogService.GetCatalogsByServerFilePath takes that same server-and-path pair. Catalog
	/// holds the data as one string.
	/// </summary>
	public interface ICatalog
	{
		int Id { get; set; }							// 编目ID
		int TempId { get; set; }						// 编目模板ID
		int BackupId { get; set; }						// 备份ID
		string Name { get; set; }						// 文件名
		string Server { get; set; }						// 服务器名
		string FilePath { get; set; }					// 文件路径
		string Catalog { get; set; }					// 编目数据
		DateTime ModifyTime { get; set; }				// 修改时间
		DateTime BackupTime { get; set; }				// 备份时间
		bool Locked { get; set; }						// 是否已锁定
		string LockedByToken { get; set; }				// 加锁人标识
	}

	public interface ICatalogBackupDevice
	{
		int Id { get; set; }							// 备份编号
		string Serial { get; set; }						// 服务器序列号
		string RemotePath { get; set; }					// 远程路径
	}

	/// <summary>
	/// Name, Type, NotNull, Repeatable and Hide are get-only here, so Content and IsInGroup are the
	/// only properties a caller can set on a row. Hide is an int rather than a bool.
	/// </summary>
	public interface ICatalogRow
	{
		ICatalogRow Clone();


		string Name { get; }							// 名称
		string Content { get; set; }					// 内容
		CatalogRowType Type { get; }					// 类型
		bool NotNull { get; }							// 是否不允许为空
		bool Repeatable { get; }						// 是否可以重复
		bool IsInGroup { get; set; }					// 是否在组内
		int Hide { get; }								// 是否隐藏
	}

	public interface ICatalogTemp
	{
		int Id { get; set; }							// 编目模板ID
		string Name { get; set; }						// 模板名称
		string Content { get; set; }					// 模板内容
		DateTime ModifyTime { get; set; }				// 修改时间
		bool Deleted { get; set; }						// 是否已删除
		bool Locked { get; set; }						// 是否已锁定
		string LockedByToken { get; set; }				// 加锁人标识
	}

	/// <summary>
	/// Template-side counterpart of ICatalogRow with Name, Type, NotNull and Repeatable, all
	/// settable here, plus AlterName and no Content.
	/// </summary>
	public interface ICatalogTempRow
	{
		string Name { get; set; }						// 名称
		string AlterName { get; set; }					// 别名
		CatalogRowType Type { get; set; }				// 类型
		bool NotNull { get; set; }						// 是否不允许为空
		bool Repeatable { get; set; }					// 是否可以重复
	}

	public interface IClientInfo
    {
        long IPAddress { get; }
        int UserId { get; }
        DateTime LogOnTime { get; }
    }

    /// <summary>
    /// Nodes form a tree by ParentId pointing to another node's Id. GetBackupDeviceDirTree returns
    /// them as a flat sequence.
    /// </summary>
    public interface IDirTreeNode
    {
        int Id { get; set; }
        int ParentId { get; set; }
        string Dir { get; set; }  // 目录名,相对目录
        string Name { get; set; }
    }

    public interface IDiskQuotaInfo
    {
        long Quota { get; }
        long UsedQuota { get; }
    }

    public interface IDomainServer
    {
        int Id { get; set; }
        string ServerName { get; set; }
        string ServerIP { get; set; }
    }

    public interface IDomainUser
    {
        int Id { get; set; } // 在数据库自动创建, 唯一
        DateTime ModifyTime { get; set; }
        bool Disabled { get; set; }

        string UserName { get; set; }
        string Password { get; set; }
    }

    public interface IDomainValneVikUser
    {
        int Id { get; set; }
        int DomainServerId { get; set; }
        int DomainUserId { get; set; }
        string UserName { get; set; }
        string Password { get; set; }
    }

    public interface IFileExtInfo
    {
        string Path { get; }
        int Width { get; set; }
        int Height { get; set; }
        DateTime ExpireTime { get; set; }
        string Info { get; set; }
        string MatType { get; set; }
    }

    public interface IFileExtInfo2
    {
        string Path { get; }
        string Title { get; set; }
        string Actors { get; set; }
        string MainContent { get; set; }
        string Directors { get; set; } 
        string Photographers { get; set; } 
        string Location { get; set; }
        string Duration { get; set; } 
        string Packaging { get; set; } 
    }

    public interface IFileInfo
    {
        string Name { get; set; }
        string Path { get; set; }
        long Length { get; set; }
        DateTime ModifyTime { get; set; }
        bool IsDirectory { get; set; }
    }

    /// <summary>
    /// Items is get-only, so entries are changed by editing the returned list, not by assigning a
    /// new one.
    /// </summary>
    public interface IFilePermission
    {
        int OwnerId { get; set; }
        IList<IPermissionItem> Items { get; }
    }

    public interface IPermissionItem
    {
        UserType Type { get; }
        int UserRoleId { get; }
        Permission Security { get; }
    }

    public interface ILogItem
    {
        int Id { get; }
        long IPAddress { get; }
        int UserId { get; }
        System.DateTime OpTime { get; }
        OpCodeType OpCode { get; }
        string OpInfo { get; }
        bool Success { get; }
        string Result { get; }
        string ErrMsg { get; }
    }

    /// <summary>
    /// Fail is 0, so a default LogOnResult reads as Fail. The two success outcomes, 2 and 3, keep
    /// normal and admin logons apart.
    /// </summary>
    public enum LogOnResult
    {
        Fail = 0,
        AccountDisabled = 1,
        SuccessNormal = 2,
        SuccessAdmin = 3,
        AlreadyLogin = 4,
        MaxClientsReached = 5,
        ChangePwd = 6,
    }

    public interface ILogOnInfo
    {
        LogOnResult Result { get; }
        int UserId { get; }
        string Token { get; }
    }

    public enum MessageBridgeOp
    {
        MappingDrives = 1879052289,
    }

    public enum MessageType
    {
        Normal = 0,
        RequestAudit = 1,
        UnPass = 2,
        Pass = 3,
    }

	/// <summary>
	/// The recipient, audit and history lists are get-only List&lt;int&gt;, so ids go into the
	/// existing lists. Users and roles are kept in separate lists.
	/// </summary>
	public interface IMessageBody
	{
		MessageType Type { get; set; }
		string Title { get; set; }
		string Subtitle { get; set; }
		string Content { get; set; }
		List<int> ReceiveUserList { get; }
		List<int> ReceiveRoleList { get; }
		List<int> AuditUserList { get; }
		List<int> AuditRoleList { get; }
        List<int> HistoryMessageList { get; }
	}

	public interface IMessage
	{
		int Id { get; }
		int ReplyMsgId { get; }
        DateTime SendTime { get; }
		int Sender { get; }
		string AttachmentPath { get; }
		int CareUserCount { get; }
		IMessageBody Body { get; }
        bool IsOpened { get; set; }
        int FolderId { get; }
	}

	public interface IMessageFolder
	{
		int Id { get; }
		int ParentId { get; }
		string Name { get; }
	}

    /// <summary>
    /// No values are given explicitly, so Done is 0, Processing is 1 and Error is 2, and a default
    /// MissionState reads as Done.
    /// </summary>
    public enum MissionState
    {
        Done,
        Processing,
        Error,
    }

    public interface IMission
    {
        int Id { get; }
        long Total { get; }
        long Process { get; }
        MissionState State { get; }
        string ErrMsg { get; }
    }

    /// <summary>
    /// Every member except None falls in a block of a thousand per area, so opCode / 1000 gives the
    /// area. For example, DeleteFile is 3004 and 3004 / 1000 = 3, the file group; AddCatalog is
    /// 8004 and gives 8.
    /// </summary>
    public enum OpCodeType
    {
        None = 0,

        // 用户管理类
        LogOn = 1001,
        LogOff = 1002,
        ChangePwd = 1003,

        // 权限管理类
        SetFilePermission = 2001,
        SetFolderDiskQuota = 2002,

        // 文件管理类
        CopyFile = 3001,
        CancelCopyMission = 3002,
        CreateFolder = 3003,
        DeleteFile = 3004,
        RenameFile = 3005,
        UndeleteFile = 3006,
        SetFileExtInfo = 3007,
        CreateFile = 3008,

        // 消息管理类
        DeleteMessageAttachment = 4001,
        DeleteMessage = 4002,
        SendMessage = 4003,
        SetMsgOpenFlag = 4004,
        SetMsgFolder = 4005,
        CreateMsgFolder = 4006,
        DeleteMsgFolder = 4007,
        UpdateMsgFolder = 4008,

        // 账户管理类
        AddUser = 5001,
        DeleteUser = 5002,
        UpdateUser = 5003,
        AddRole = 5004,
        DeleteRole = 5005,
        UpdateRole = 5006,
        ChangeUserPassword = 5007,

        // 系统管理类
        KickClient = 6001,

        // 备份恢复类
        BackupCopyFile = 7001,
        BackupMoveFile = 7002,
        CancelBackupMission = 7003,
        BackupStart = 7004,
        BackupEnd = 7005,
        BackupRestoreFile = 7006,
        BackupMakeDir = 7007,

		// 编目管理类
		AddCatalogTemp = 8001,
		DeleteCatalogTemp = 8002,
		UpdateCatalogTemp = 8003,
		AddCatalog = 8004,
		DeleteCatalog = 8005,
		UpdateCatalog = 8006,
    }

    /// <summary>
    /// Full is 3, so it includes Read's bit 1. A test such as (p &amp; Permission.Read) != 0 is
    /// true for both Read and Full, and false for None.
    /// </summary>
    public enum Permission
    {
        None = 0, // 无权限
        Read = 1, // 只读
        Full = 3, // 完全
    }

    public enum SysMsgFolderType
    {
        None = 0, // 不是系统文件夹(没有以下的特殊语义或者不是一般消息文件夹)
        Inbox = 1, // 收件箱文件夹
        Outbox = 2, // 发件箱文件夹
        Recycle = 3, // 垃圾箱文件夹
    }

    /// <summary>
    /// Id is the value UndeleteFile and DeleteRecycleFile take, and ExtInfo carries the item's
    /// IFileExtInfo.
    /// </summary>
    public interface IRecycleFile
    {
        int Id { get; }
        string Path { get; }
        bool IsFolder { get; }
        long Size { get; }
        System.DateTime DeleteTime { get; }
        int DeleteUserId { get; }
        IFileExtInfo ExtInfo { get; }
    }

    public interface IVSNetRole
    {
        int Id { get; }
        string RoleName { get; set; }
    }

    /// <summary>
    /// Id, SysUserName, RoleIdList and TimeRestricts are get-only, so the two lists are edited in
    /// place rather than replaced.
    /// </summary>
    public interface IVSNetUser
    {
        int Id { get; }
        string UserName { get; set; }
        string SysUserName { get; } // get only 
        string FullName { get; set; }
        string Password { get; set; }
        IList<int> RoleIdList { get; } // get only
        long DiskQuota { get; set; }
        bool Disabled { get; set; }
        DateTime ActiveTime { get; set; }
        DateTime ExpireTime { get; set; }
        IList<DayHourLayout> TimeRestricts { get; }
    }

    /// <summary>
    /// Used by IPermissionItem.Type next to UserRoleId. None is 0, the default value.
    /// </summary>
    public enum UserType
    {
        None = 0, // 无权限
        User = 1, // 用户
        Role = 2, // 角色
        Other = 3, // 其他, 内置用户
        Owner = 4,
    }
}
