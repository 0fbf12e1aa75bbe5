namespace TeldaFen.Client.LogStation.Properties {
    /// <summary>
    ///   一个强类型的资源类，用于查找本地化的字符串等。
    /// </summary>
    // 此类是由 StronglyTypedResourceBuilder
    // 类通过类似于 ResGen 或 Visual Studio 的工具自动生成的。
    // 若要添加或移除成员，请编辑 .ResX 文件，然后重新运行 ResGen
    // (以 /str 作为命令选项)，或重新生成 VS 项目。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   返回此类使用的缓存的 ResourceManager 实例。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("TeldaFen.Client.LogStation.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   覆盖当前线程的 CurrentUICulture 属性，对
        ///   使用此强类型资源类的所有资源查找执行重写。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   查找类似 全部 的本地化字符串。
        /// </summary>
        internal static string AllItems {
            get {
                return ResourceManager.GetString("AllItems", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 未知的错误。 的本地化字符串。
        /// </summary>
        internal static string ErrorMsg {
            get {
                return ResourceManager.GetString("ErrorMsg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 导出日志 的本地化字符串。
        /// </summary>
        internal static string ExportLog {
            get {
                return ResourceManager.GetString("ExportLog", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 失败 的本地化字符串。
        /// </summary>
        internal static string Fail {
            get {
                return ResourceManager.GetString("Fail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 从 的本地化字符串。
        /// </summary>
        internal static string From {
            get {
                return ResourceManager.GetString("From", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 小时:分钟:秒 的本地化字符串。
        /// </summary>
        internal static string HMS {
            get {
                return ResourceManager.GetString("HMS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 ID 的本地化字符串。
        /// </summary>
        internal static string Id {
            get {
                return ResourceManager.GetString("Id", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 IP地址 的本地化字符串。
        /// </summary>
        internal static string IPAddress {
            get {
                return ResourceManager.GetString("IPAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 日志管理 的本地化字符串。
        /// </summary>
        internal static string LogManage {
            get {
                return ResourceManager.GetString("LogManage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 退出时间 的本地化字符串。
        /// </summary>
        internal static string LogOffTime {
            get {
                return ResourceManager.GetString("LogOffTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 登录IP 的本地化字符串。
        /// </summary>
        internal static string LogonIP {
            get {
                return ResourceManager.GetString("LogonIP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 登录时间 的本地化字符串。
        /// </summary>
        internal static string LogonTime {
            get {
                return ResourceManager.GetString("LogonTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 在线时间 的本地化字符串。
        /// </summary>
        internal static string OnlineTime {
            get {
                return ResourceManager.GetString("OnlineTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 在线时间报表 的本地化字符串。
        /// </summary>
        internal static string OnlineTimeReport {
            get {
                return ResourceManager.GetString("OnlineTimeReport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 创建目录 的本地化字符串。
        /// </summary>
        internal static string OpAddCatalog {
            get {
                return ResourceManager.GetString("OpAddCatalog", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 创建目录 的本地化字符串。
        /// </summary>
        internal static string OpAddCatalogTemp {
            get {
                return ResourceManager.GetString("OpAddCatalogTemp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 复制备份文件 的本地化字符串。
        /// </summary>
        internal static string OpBackupCopyFile {
            get {
                return ResourceManager.GetString("OpBackupCopyFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 备份结束 的本地化字符串。
        /// </summary>
        internal static string OpBackupEnd {
            get {
                return ResourceManager.GetString("OpBackupEnd", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 创建备份目录 的本地化字符串。
        /// </summary>
        internal static string OpBackupMakeDir {
            get {
                return ResourceManager.GetString("OpBackupMakeDir", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 移动备份文件 的本地化字符串。
        /// </summary>
        internal static string OpBackupMoveFile {
            get {
                return ResourceManager.GetString("OpBackupMoveFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 恢复备份文件 的本地化字符串。
        /// </summary>
        internal static string OpBackupRestoreFile {
            get {
                return ResourceManager.GetString("OpBackupRestoreFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 备份开始 的本地化字符串。
        /// </summary>
        internal static string OpBackupStart {
            get {
                return ResourceManager.GetString("OpBackupStart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 撤消备份任务 的本地化字符串。
        /// </summary>
        internal static string OpCancelBackupMission {
            get {
                return ResourceManager.GetString("OpCancelBackupMission", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 复制文件 的本地化字符串。
        /// </summary>
        internal static string OpCopyFile {
            get {
                return ResourceManager.GetString("OpCopyFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 上传文件 的本地化字符串。
        /// </summary>
        internal static string OpCreateFile {
            get {
                return ResourceManager.GetString("OpCreateFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 创建文件夹 的本地化字符串。
        /// </summary>
        internal static string OpCreateFolder {
            get {
                return ResourceManager.GetString("OpCreateFolder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 创建角色 的本地化字符串。
        /// </summary>
        internal static string OpCreateRole {
            get {
                return ResourceManager.GetString("OpCreateRole", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 创建用户 的本地化字符串。
        /// </summary>
        internal static string OpCreateUser {
            get {
                return ResourceManager.GetString("OpCreateUser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 删除目录 的本地化字符串。
        /// </summary>
        internal static string OpDeleteCatalog {
            get {
                return ResourceManager.GetString("OpDeleteCatalog", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 删除目录 的本地化字符串。
        /// </summary>
        internal static string OpDeleteCatalogTemp {
            get {
                return ResourceManager.GetString("OpDeleteCatalogTemp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 删除文件 的本地化字符串。
        /// </summary>
        internal static string OpDeleteFile {
            get {
                return ResourceManager.GetString("OpDeleteFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 删除角色 的本地化字符串。
        /// </summary>
        internal static string OpDeleteRole {
            get {
                return ResourceManager.GetString("OpDeleteRole", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 删除用户 的本地化字符串。
        /// </summary>
        internal static string OpDeleteUser {
            get {
                return ResourceManager.GetString("OpDeleteUser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 详细 的本地化字符串。
        /// </summary>
        internal static string OpDetail {
            get {
                return ResourceManager.GetString("OpDetail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 操作 的本地化字符串。
        /// </summary>
        internal static string Operation {
            get {
                return ResourceManager.GetString("Operation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 登出 的本地化字符串。
        /// </summary>
        internal static string OpLogOff {
            get {
                return ResourceManager.GetString("OpLogOff", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 登录 的本地化字符串。
        /// </summary>
        internal static string OpLogon {
            get {
                return ResourceManager.GetString("OpLogon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 空 的本地化字符串。
        /// </summary>
        internal static string OpNone {
            get {
                return ResourceManager.GetString("OpNone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 重命名文件 的本地化字符串。
        /// </summary>
        internal static string OpRenameFile {
            get {
                return ResourceManager.GetString("OpRenameFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 设置文件权限 的本地化字符串。
        /// </summary>
        internal static string OpSetFilePermission {
            get {
                return ResourceManager.GetString("OpSetFilePermission", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 设置文件夹配额 的本地化字符串。
        /// </summary>
        internal static string OpSetFolderDiskQuota {
            get {
                return ResourceManager.GetString("OpSetFolderDiskQuota", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 操作时间 的本地化字符串。
        /// </summary>
        internal static string OpTime {
            get {
                return ResourceManager.GetString("OpTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 操作类型 的本地化字符串。
        /// </summary>
        internal static string OpType {
            get {
                return ResourceManager.GetString("OpType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 修改目录 的本地化字符串。
        /// </summary>
        internal static string OpUpdateCatalog {
            get {
                return ResourceManager.GetString("OpUpdateCatalog", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 修改目录 的本地化字符串。
        /// </summary>
        internal static string OpUpdateCatalogTemp {
            get {
                return ResourceManager.GetString("OpUpdateCatalogTemp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 修改角色 的本地化字符串。
        /// </summary>
        internal static string OpUpdateRole {
            get {
                return ResourceManager.GetString("OpUpdateRole", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 修改用户 的本地化字符串。
        /// </summary>
        internal static string OpUpdateUser {
            get {
                return ResourceManager.GetString("OpUpdateUser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap page_white_find {
            get {
                object obj = ResourceManager.GetObject("page_white_find", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似 查询 的本地化字符串。
        /// </summary>
        internal static string Query {
            get {
                return ResourceManager.GetString("Query", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 全部恢复 的本地化字符串。
        /// </summary>
        internal static string RestoreAllBackupFiles {
            get {
                return ResourceManager.GetString("RestoreAllBackupFiles", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 恢复备份文件 的本地化字符串。
        /// </summary>
        internal static string RestoreBackupFile {
            get {
                return ResourceManager.GetString("RestoreBackupFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 结果 的本地化字符串。
        /// </summary>
        internal static string Result {
            get {
                return ResourceManager.GetString("Result", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 成功 的本地化字符串。
        /// </summary>
        internal static string Success {
            get {
                return ResourceManager.GetString("Success", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 时长 的本地化字符串。
        /// </summary>
        internal static string Time {
            get {
                return ResourceManager.GetString("Time", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 到 的本地化字符串。
        /// </summary>
        internal static string To {
            get {
                return ResourceManager.GetString("To", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 总计 的本地化字符串。
        /// </summary>
        internal static string Total {
            get {
                return ResourceManager.GetString("Total", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 用户 的本地化字符串。
        /// </summary>
        internal static string User {
            get {
                return ResourceManager.GetString("User", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 查看登录报表 的本地化字符串。
        /// </summary>
        internal static string ViewLogonReport {
            get {
                return ResourceManager.GetString("ViewLogonReport", resourceCulture);
            }
        }
    }
}
