/*
 * Factory that turns raw values into the data objects the client passes around, returning each one
 * as its interface so callers never touch the internal classes directly. An assembly-level Service
 * attribute registers it as the service for IDataStructProvideService. Every Create method builds
 * a new instance on each call and keeps no state. The two Copy methods transfer selected
 * properties between existing objects. The static date bounds here also seed the defaults in
 * BackupParam and ValneVikUser.
 */
using System;

namespace TeldaFen.Client.DataProvideService.Services {
	using TeldaFen.Interface;

	#region DataProvideService
	public class DataStructProvideService : IDataStructProvideService {
		#region IDataStructProvideService 成员
		/// <summary>
		/// Lower date bound, 1980-01-01 00:00. BackupParam uses it as the unset value for its
		/// schedule, last-run and modify times, and ValneVikUser uses it as the default ActiveTime.
		/// </summary>
		public static readonly DateTime MIN_DATETIME = new DateTime(1980, 1, 1, 0, 0, 0);
		/// <summary>
		/// Upper date bound, 2029-01-01 00:00, and the default ExpireTime of a new ValneVikUser. A
		/// fresh user is therefore active from 1980 through the end of 2028.
		/// </summary>
		public static readonly DateTime MAX_DATETIME = new DateTime(2029, 1, 1, 0, 0, 0);
		IVSNetRole IDataStructProvideService.CreateRole(int id, string roleName) {
			IVSNetRole role = new ValneVikRole(id, roleName);
			return role;
		}

		IVSNetUser IDataStructProvideService.CreateUser(int id, string userName, string sysUserName, string fullName, string password) {
			IVSNetUser user = new ValneVikUser(id, userName, sysUserName, fullName, password);
			return user;
		}

		/// <summary>
		/// Builds a detached copy. Id and SysUserName have no setters, so they can travel only
		/// through the constructor. The password is set to an empty string instead of being copied.
		/// Role ids are added one by one into the copy's own list, so later edits to either list do
		/// not affect the other. TimeRestricts are not copied, and the copy starts with none. A
		/// null user throws NullReferenceException.
		/// </summary>
		IVSNetUser IDataStructProvideService.CopyUser(IVSNetUser user) {
			IVSNetUser newUser = new ValneVikUser(user.Id, user.UserName, user.SysUserName, user.FullName, string.Empty);
			newUser.DiskQuota = user.DiskQuota;
			newUser.Disabled = user.Disabled;
			newUser.ActiveTime = user.ActiveTime;
			newUser.ExpireTime = user.ExpireTime;
			foreach (int roleId in user.RoleIdList) {
				newUser.RoleIdList.Add(roleId);
			}
			return newUser;
		}

		IPermissionItem IDataStructProvideService.CreatePermissionItem(UserType type, int userRoleId, Permission security) {
			return new PermissionItem(type, userRoleId, security);
		}

		IFilePermission IDataStructProvideService.CreateFilePermission() {
			return new FilePermission();
		}

		IDiskQuotaInfo IDataStructProvideService.CreateDiskQuotaInfo(long Quoat, long UserQuta) {
			return new DiskQuotaInfo(Quoat, UserQuta);
		}

		IFileExtInfo IDataStructProvideService.CreateFileExtInfo(string path) {
			return new FileExtInfo(path);
		}

		/// <summary>
		/// Assigns only Width, Height, ExpireTime, Info and MatType from src to tgt and leaves
		/// anything else on tgt unchanged. Both arguments must be non-null.
		/// </summary>
		void IDataStructProvideService.CopyFileExtInfo(IFileExtInfo src, IFileExtInfo tgt) {
			tgt.Width = src.Width;
			tgt.Height = src.Height;
			tgt.ExpireTime = src.ExpireTime;
			tgt.Info = src.Info;
			tgt.MatType = src.MatType;
		}

		IFileExtInfo2 IDataStructProvideService.CreateFileExtInfo2(string path) {
			return new FileExtInfo2(path);
		}

		/// <summary>
		/// Same pattern for the second extended-info type: eight descriptive properties are
		/// overwritten on tgt, and nothing is returned.
		/// </summary>
		void IDataStructProvideService.CopyFileExtInfo2(IFileExtInfo2 src, IFileExtInfo2 tgt) {
			tgt.Title = src.Title;
			tgt.MainContent = src.MainContent;
			tgt.Actors = src.Actors;
			tgt.Directors = src.Directors;
			tgt.Photographers = src.Photographers;
			tgt.Location = src.Location;
			tgt.Duration = src.Duration;
			tgt.Packaging = src.Packaging;
		}

		IRecycleFile IDataStructProvideService.CreateRecycleFile(int fileId, string path, bool isFolder, long size, DateTime deleteTime, int deleteUserId, IFileExtInfo extInfo) {
			return new RecycleFile(fileId, path, isFolder, size, deleteTime, deleteUserId, extInfo);
		}

		IMessage IDataStructProvideService.CreateMessage(int id, int replyMsgid, DateTime sendTime, int sender, string attachmentPath, int careUserCount, IMessageBody body, bool isOpened, int folderId) {
			return new Message(id, replyMsgid, sendTime, sender, attachmentPath, careUserCount, body, isOpened,folderId);
		}

		IMessageFolder IDataStructProvideService.CreateMessageFolder(int Id, int ParentId, string Name) {
			return new MessageFolder(Id, ParentId, Name);
		}

		IMessageBody IDataStructProvideService.CreateMessageBody() {
			return new MessageBody();
		}

		IMission IDataStructProvideService.CreateMission(int id, long total, long process, MissionState state, string errMsg) {
			return new Mission( id,  total,  process,  state,  errMsg);
		}

		IClientInfo IDataStructProvideService.CreateClientInfo(long ipAddress, int userId, DateTime logOnTime) {
			return new ClientInfo(ipAddress, userId, logOnTime);
		}

		ILogItem IDataStructProvideService.CreateLogItem(int id, long iPAddress, int userId, DateTime opTime, OpCodeType opCodeType, string opInfo, bool success, string result, string errMsg) {
			return new LogItem(id, iPAddress, userId, opTime, opCodeType, opInfo, success, result, errMsg);
		}

		ILogOnInfo IDataStructProvideService.CreateLogOnInfo(LogOnResult result, int userId, string token) {
			return new LogOnInfo(result, userId, token);
		}

		/// <summary>
		/// Exposes the static bounds so callers that hold only the interface can read them.
		/// </summary>
		DateTime IDataStructProvideService.MinDateTime {
			get { return MIN_DATETIME; }
		}

		DateTime IDataStructProvideService.MaxDateTime {
			get { return MAX_DATETIME; }
		}

		IBackupParam IDataStructProvideService.CreateBackupParam() {
			return new BackupParam();
		}

		IBackupDeviceParam IDataStructProvideService.CreateBackupDeviceParam() {
			return new BackupDeviceParam();
		}

		IDirTreeNode IDataStructProvideService.CreateDirTreeNode() {
			return new DirTreeNode();
		}

		IFileInfo IDataStructProvideService.CreateFileInfo() {
			return new FileInfo();
		}

		ICatalog IDataStructProvideService.CreateCatalog() {
			return new Catalog();
		}

		ICatalogTemp IDataStructProvideService.CreateCatalogTemp() {
			return new CatalogTemp();
		}
		ICatalogBackupDevice IDataStructProvideService.CreateCatalogBackupDevice() {
			return new CatalogBackupDevice();
		}
		IBriefcase IDataStructProvideService.CreateBriefcase() {
			return new Briefcase();
		}

		IBriefcaseCategory IDataStructProvideService.CreateBriefcaseCategory() {
			return new BriefcaseCategory();
		}

		IDomainValneVikUser IDataStructProvideService.CreateDomainValneVikUser() {
			return new DomainValneVikUser();
		}

		IDomainUser IDataStructProvideService.CreateDomainUser() {
			return new DomainUser();
		}

		IDomainServer IDataStructProvideService.CreateDomainServer() {
			return new DomainServer();
		}

		#endregion
	}
	#endregion
}
