/*
 * Declares the service contracts a client calls on the server: account and role administration,
 * backup jobs and the backup device, briefcase files, catalog templates and entries, domain logon
 * and bindings, file operations and extended metadata, folder permissions and quotas, logon state,
 * the operation log, messaging and system queries. Each is an interface only. Data crosses them as
 * the interfaces and enums of TeldaFen.Interface, with records addressed by int ids and files by
 * path strings. File copies, backup runs and restores hand back an IMission, and
 * IFileManageService can look up or cancel a mission by its Id.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace TeldaFen.Interface.Services
{
    //-----------------------------------------------------------
    //  Admin service

    public interface IAccountManageService
    {
        /// <summary>
        /// IVSNetRole.Id is get-only, so a caller cannot set an id on the role it passes in; the id
        /// used later by GetRole, UpdateRole and DeleteRole has to be read from a role returned by
        /// the service.
        /// </summary>
        IVSNetRole AddRole(IVSNetRole role);
        void DeleteRole(int roleId);  // 如果该角色存在用户,则要先删除相应用户,否则会异常
        void UpdateRole(IVSNetRole role);
        IVSNetRole GetRole(int roleId);  // 获取角色
        IEnumerable<IVSNetRole> GetRoles(); // 获取角色列表

        // 用户管理
        IVSNetUser AddUser(IVSNetUser user);
        void DeleteUser(int userId);
        void UpdateUser(IVSNetUser user);
        IVSNetUser GetUser(int userId); // 获取用户
        IEnumerable<IVSNetUser> GetUsers(); 
        /// <summary>
        /// Unlike ILogOnService.SetPassword and IDomainService.SetPassword, this names the target
        /// by userId and asks for no old password.
        /// </summary>
        void ChangUserPassword(int userId, string newPwd);// 修改用户口令
    }

    /// <summary>
    /// Backup jobs are IBackupParam records keyed by their int Id: ExecBackupJob starts a job by
    /// that id, and GetActiveBackupMission takes the same id to find its running mission. None of
    /// the device methods take a device id; they all read or set one IBackupDeviceParam.
    /// </summary>
    public interface IBackupService
    {
        int AddBackupJob(IBackupParam param);

        IEnumerable<IBackupParam> GetBackupJobs();

        IBackupParam GetBackupJob(int id);

        int DeleteBackupJob(int id);

        int ModifyBackupJob(IBackupParam param);

        // Execute manually
       IMission ExecBackupJob(int id);

        // Get currently running backup mission
        IMission GetActiveBackupMission(int backupJobId);

        // Restore files from backup device
        IMission RestoreBackupFiles(List<string> srcFiles, List<string> tgtFiles);

        // Get file system parameters of special device
        IBackupDeviceParam GetBackupDeviceParam();

        // Set file system parameters of special device
        int SetBackupDeviceParam(IBackupDeviceParam param);

        // Get file system directory tree of special device
        IEnumerable<IDirTreeNode> GetBackupDeviceDirTree();

        // Get files in directory
        IEnumerable<IFileInfo> GetBackupDeviceFiles(string dir);

        // Get last backup log
        ILogItem GetLastBackupLog(string path);

        // Whether backup service is available
        bool IsAvailable();

        int MountBackupDevice(IBackupDeviceParam param);

        // Test the combination errors of ip/systemID and remote path in one operation
        int TestMountBackupDevice(IBackupDeviceParam param);
    }

    /// <summary>
    /// Briefcase entries belong to categories: AddBriefcaseFile and GetBriefcaseFiles take a
    /// categoryId, and SetBriefcaseFileCategory returns the IBriefcase with its new category.
    /// </summary>
    public interface IBriefcaseService
    {
        IBriefcase AddBriefcaseFile(int categoryId, string filePath);
        IBriefcase SetBriefcaseFileCategory(IBriefcase bfile, int categoryId); // move
        void DeleteBriefcaseFile(int id);
        IEnumerable<IBriefcase> GetBriefcaseFiles(int categoryId);
        void ClearBriefcaseFile();

        IBriefcaseCategory AddBriefcaseCategory(string name);
        IBriefcaseCategory RenameBriefcaseCategory(int id, string name);
        void DeleteBriefcaseCategory(int id);
        IEnumerable<IBriefcaseCategory> GetBriefcaseCategories();

        bool IsAvailable();
    }

	/// <summary>
	/// Catalogs are built from templates: AddLocalCatalog takes a tempId from a template returned
	/// by AddCatalogTemp or GetCatalogTemps. LockCatalog, UnlockCatalog and IsLockedByOther work
	/// per catalog id, and ICatalog itself exposes Locked and LockedByToken.
	/// </summary>
	public interface ICatalogService
	{
		ICatalogTemp AddCatalogTemp(string name, string content);	// 添加编目模板
		void DeleteCatalogTemp(int id);								// 删除编目模板
		void UpdateCatalogTemp(ICatalogTemp temp);					// 更新编目模板
		IEnumerable<ICatalogTemp> GetCatalogTemps();				// 获取编目模板列表
		IEnumerable<ICatalog>GetCatalogsByServerFilePath(string server, string filePath);	// 获取编目列表
		IEnumerable<ICatalog> GetCatalogsByHql(string hql);							// 根据 hql 语句查询编目列表
		IEnumerable<ICatalog> GetCatalogsFullTextSearch(string keyword);			// 全文检索编目

		ICatalog AddLocalCatalog(int tempId, string filePath, string catalog);		// 添加本地编目
		ICatalog GetCatalogById(int id);											// 根据编目Id获取编目
		void DeleteCatalog(int id);													// 删除编目
		void UpdateCatalog(ICatalog catalog);										// 更新编目
		void UpdateCatalogFilePath(string oldPath, string newPath);					// 当本地文件改名或者移动目录时，通知此接口

		bool IsHaveCatalog(string filePath);		// 路径或文件对应的本服务器的编目是否已经存在

		void LockCatalog(int id);					// 给编目加锁
		void UnlockCatalog(int id);					// 解编目的锁
		bool IsLockedByOther(int id);				// 是否被其他人加锁

		IEnumerable<ICatalogBackupDevice> GetCatalogBackupDevices();			// 获取所有编目备份设备

		bool CanApplyCatalog(string path);			// 检查是否可应用编目. 例如当有 hard link 时，返回false，表示不应用编目。
		bool IsHaveLockedCatalog(string filePath);	// 本服务器模式，由于编目文件可能是在hard link的位置，从而判断与真实路径不一致。该判断不再有用。
        
        // 编目功能是否可用
        bool IsAvailable();

        // 可修改性
        bool CanModifyCatalog();
    }

    /// <summary>
    /// Covers three linked record sets: domain users, domain servers, and bindings
    /// (IDomainValneVikUser) that pair a DomainUserId with a DomainServerId plus a user name and
    /// password.
    /// </summary>
    public interface IDomainService
    {
        #region 个人系统

        // 登录时进行域验证，并自动将域用户与个人账户进行绑定
        ILogOnInfo LogOn(string domainUserName, string password);
        void LogOff();

        // 修改口令时检查后自动同时修改域账户和个人账户
        bool SetPassword(string oldPassword, string newPassword);

        #endregion

        #region 域系统
        #region 域账户

        IEnumerable<IDomainUser> GetDomainUsers();
        IDomainUser AddDomainUser(IDomainUser user);
        void DeleteDomainUser(int id); // 绑定的个人账户会一起删除
        void UpdateDomainUser(IDomainUser user); // 一起修改个人账户的用户名口令
        IDomainUser GetDomainUser(int id);

        #endregion

        #region 域服务器

        IEnumerable<IDomainServer> GetDomainServers();
        IDomainServer AddDomainServer(IDomainServer user);
        void DeleteDomainServer(int id); // 会自动禁用此服务器相关的所有绑定
        void UpdateDomainServer(IDomainServer server);
        IDomainServer GetDomainServer(int id);

        #endregion

        #region 域账户绑定服务器账户

        /// <summary>
        /// Bindings are listed by the domain user's id, while get and delete use the binding's own
        /// Id.
        /// </summary>
        IEnumerable<IDomainValneVikUser> GetDomainValneVikUsers(int domainUserId);
        IDomainValneVikUser AddDomainValneVikUser(IDomainValneVikUser user);
        void DeleteDomainValneVikUser(int id);
        IDomainValneVikUser GetDomainValneVikUser(int id);

        #endregion
        #endregion
    }

    /// <summary>
    /// Paths are plain strings throughout. Recycled items are addressed by IRecycleFile.Id in
    /// UndeleteFile and DeleteRecycleFile. CopyFile returns an IMission whose Id is what GetMission
    /// and CancelMission take.
    /// </summary>
    public interface IFileManageService
    {
        //-----------------------------------------------------
        void CreateFolder(string path);

        //-----------------------------------------------------
        // 修改文件名，不改变文件所在的目录
        void RenameFile(string path, string newName);

        void MoveFile(string path, string targetPath);

        void DeleteFile(string path, bool recycle);

        void UndeleteFile(int recycleFileId, string targetName);

        IEnumerable<IRecycleFile> GetRecycleFiles();

        void DeleteRecycleFile(int recycleFileId);

        //-----------------------------------------------------
        // if hardLink is false, copy, else (hardLink is true) hard link
        IMission CopyFile(string sourcePath, string targetPath, bool hardLink);

        IMission GetMission(int missionId);

        bool CancelMission(int missionId);

        //-----------------------------------------------------
        IFileExtInfo GetFileExtInfo(string path);

        void SetFileExtInfo(IFileExtInfo extInfo);

        IEnumerable<IFileExtInfo> SearchFileExtInfos(string path, bool searchSubFolders, string searchCondition);

        //---------------------------------------------------
        // 获取路径文件或文件夹对应的新的扩展信息
        IFileExtInfo2 GetFileExtInfo2(string path);

        // 设定文件或文件夹新的扩展信息
        void SetFileExtInfo2(IFileExtInfo2 extInfo);

        // 获取文件或文件夹列表
        // if searchSubFolders = true，则需要搜索所有子目录
        IEnumerable<IFileExtInfo2> SearchFileExtInfos2(string path, bool searchSubFolders, string searchCondition);
        //-----------------------------------------------------------
        // 如返回false,凡是调用使用IFileExtInfo2的地方都不要调用以 ExtInfo2 结尾的函数，包括get set和search
        bool IsSupportExtInfo2();

        // 设定指定文件或文件夹的不可修改性保护
        void SetImmutable(string path, bool immutable);

        // 获得指定文件,文件夹的不可修改性保护
        bool GetImmutable(string path);

        // 判断是否有 存在父级目录 设定了不可修改性
        // 返回值含义：True，存在设定了不可修改性 的父级目录，当前指定的目录及其子目录不得删除和修改、移动、重命名；
        // 返回值含义：False，不存在 设定了不可修改性 的父级目录，当前目录及其子目录 可删除和修改、移动、重命名；
        bool ParentIsImmutable(string path);
    }

    /// <summary>
    /// The root-path getters take no argument, except GetPrivateRootPath, which needs a user id.
    /// The private trash root takes no user id.
    /// </summary>
    public interface IFilePermissionService
    {
        string GetPublicRootPath();
        string GetExchangeRootPath();
        string GetUploadRootPath();

        // @userId : 当前服务端用户ID
        string GetPrivateRootPath(int userId);
        string GetMessageRootPath();

        string GetPublicTrashRootPath();
        string GetExchangeTrashRootPath();
        string GetPrivateTrashRootPath();

        // 直接根据路径取得该文件夹的权限
        IFilePermission GetFilePermission(string path);

        /// <summary>
        /// IFilePermission carries an OwnerId and a list of IPermissionItem entries, each giving a
        /// Permission to the user or role id that its UserType selects.
        /// </summary>
        void SetFilePermission(string path, IFilePermission filePms);

        IDiskQuotaInfo GetFolderDiskQuota(string path);
        /// <summary>
        /// quota is a long, the same type as IDiskQuotaInfo.Quota, which GetFolderDiskQuota
        /// returns.
        /// </summary>
        void SetFolderDiskQuota(string path, long quota);
        string GetMappingDrives();
    }

    /// <summary>
    /// State, Me, RemoteUserName and LogOnTime are read-only and describe the current session next
    /// to the LogOn, LogOff and SetPassword calls. State uses the same LogOnResult enum as the
    /// ILogOnInfo that LogOn returns.
    /// </summary>
    public interface ILogOnService
    {
        LogOnResult State { get; } // 登录状态
        IVSNetUser Me { get; } // 对应数据库中的VSNetUser
        string RemoteUserName { get; }
        DateTime LogOnTime { get; } // 登录时间
        ILogOnInfo LogOn(string username, string pwd);
        void LogOff();
        bool SetPassword(string oldPwd, string newPwd);
        void HeartBreak();
    }

    public interface ILogService
    {
        /// <summary>
        /// Filters on a time range, a user id and an OpCodeType, the same enum each ILogItem
        /// exposes as OpCode.
        /// </summary>
        IEnumerable<ILogItem> GetLogItems(DateTime startTime, DateTime endTime, int userId, OpCodeType opCode);
    }

    /// <summary>
    /// Messages are addressed by int id and filed into folders. SendMessage takes a replyMsgId, and
    /// IMessage exposes a ReplyMsgId of the same type. SetMsgFolder takes a folder id from
    /// CreateMsgFolder or GetMsgFolders.
    /// </summary>
    public interface IMessageService
    {
        int SendMessage(int replyMsgId, IMessageBody msgBody, string attachmentPath);
        void DeleteMessage(int msgId); // also del attachment
        void DeleteMessageAttachment(int msgId, string path);
        IMessage GetMessage(int msgId);
        IEnumerable<IMessage> GetAllMessages(int userId);
        IEnumerable<IMessage> GetNewMessages(int userId);
        void SetMsgOpenFlag(int msgId, bool opened);
        void SetMsgFolder(int msgId, int folderId);

        /// <summary>
        /// Folders form a tree through parentId, which IMessageFolder exposes as ParentId.
        /// </summary>
        IMessageFolder CreateMsgFolder(int parentId, string name);
        IEnumerable<IMessageFolder> GetMsgFolders();
        void DeleteMsgFolder(int folderId);
        void UpdateMsgFolder(IMessageFolder folder);
    }

    /// <summary>
    /// Kick takes a long IP address, the same type as IClientInfo.IPAddress from GetAllClientInfos,
    /// so a listed client can be named by its own value.
    /// </summary>
    public interface ISystemService
    {
        DateTime GetSystemDateTime();
        int ServerVersion { get; }
        int PublicVolIndex { get; }
        int PrivateVolIndex { get; }
        int UploadVolIndex { get; }

        // Get the clients who are logged in
        IEnumerable<IClientInfo> GetAllClientInfos();
        void Kick(long ipAddress);
    }
}
