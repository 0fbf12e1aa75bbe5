using System;

namespace TeldaFen.Interface
{
    /// <summary>
    /// Builds the entity objects behind their interfaces, so callers never name the classes.
    /// </summary>
    public interface IDataStructProvideService
    {
        IVSNetRole CreateRole(int id, string roleName);
        IVSNetUser CreateUser(int id, string userName, string sysUserName, string fullName, string password);
        /// <summary>
        /// Unlike the Copy methods below, this one returns its result instead of filling a target
        /// the caller supplies.
        /// </summary>
        IVSNetUser CopyUser(IVSNetUser user);
        IPermissionItem CreatePermissionItem(UserType type, int userRoleId, Permission security);
        IFilePermission CreateFilePermission();
        IDiskQuotaInfo CreateDiskQuotaInfo(long Quoat, long UserQuta);
        IFileExtInfo CreateFileExtInfo(string path);
        /// <summary>
        /// Copies src into tgt, so the caller must already hold a target, for example one from
        /// CreateFileExtInfo. Nothing is returned.
        /// </summary>
        void CopyFileExtInfo(IFileExtInfo src, IFileExtInfo tgt);
        IFileExtInfo2 CreateFileExtInfo2(string path);
        void CopyFileExtInfo2(IFileExtInfo2 src, IFileExtInfo2 tgt);
        /// <summary>
        /// extInfo is passed in already built, for example from CreateFileExtInfo.
        /// </summary>
        IRecycleFile CreateRecycleFile(int fileId, string path, bool isFolder, long size, DateTime deleteTime, int deleteUserId, IFileExtInfo extInfo);
        /// <summary>
        /// body is passed in already built, for example from CreateMessageBody.
        /// </summary>
        IMessage CreateMessage(int id, int replyMsgid, DateTime sendTime, int sender, string attachmentPath, int careUserCount, IMessageBody body, bool isOpened, int folderId);
        IMessageFolder CreateMessageFolder(int Id, int ParentId, string Name);
        IMessageBody CreateMessageBody();
        IMission CreateMission(int id, long total, long process, MissionState state, string errMsg);
        IClientInfo CreateClientInfo(long ipAddress, int userId, DateTime logOnTime);
        ILogItem CreateLogItem(int id, long iPAddress, int userId, DateTime opTime, OpCodeType opCodeType, string opInfo, bool success, string result, string errMsg);
        ILogOnInfo CreateLogOnInfo(LogOnResult result, int userId, string token);
        DateTime MinDateTime { get; }
        DateTime MaxDateTime { get; }
        /// <summary>
        /// From here on the creators take no arguments, and callers fill the returned object's
        /// members themselves.
        /// </summary>
        IBackupParam CreateBackupParam();
        IBackupDeviceParam CreateBackupDeviceParam();
        IDirTreeNode CreateDirTreeNode();
        IFileInfo CreateFileInfo();
        ICatalog CreateCatalog();
        ICatalogTemp CreateCatalogTemp();
        ICatalogBackupDevice CreateCatalogBackupDevice();
        IBriefcase CreateBriefcase();
        IBriefcaseCategory CreateBriefcaseCategory();
        IDomainValneVikUser CreateDomainValneVikUser();
        IDomainUser CreateDomainUser();
        IDomainServer CreateDomainServer();
    }
}
