namespace TeldaFen.Client.AccountManageStation.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal Resources() {
        }
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("TeldaFen.Client.AccountManageStation.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 帐户有效期.
        /// </summary>
        internal static string AccountActiveTime {
            get {
                return ResourceManager.GetString("AccountActiveTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 帐户管理.
        /// </summary>
        internal static string AccountManage {
            get {
                return ResourceManager.GetString("AccountManage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 批量保存.
        /// </summary>
        internal static string BatchSave {
            get {
                return ResourceManager.GetString("BatchSave", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 创建角色.
        /// </summary>
        internal static string CreateRole {
            get {
                return ResourceManager.GetString("CreateRole", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 删除角色.
        /// </summary>
        internal static string DeleteRole {
            get {
                return ResourceManager.GetString("DeleteRole", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 删除后角色将不能恢复，确定要删除吗？.
        /// </summary>
        internal static string DeleteRoleCannotResored_SureDo {
            get {
                return ResourceManager.GetString("DeleteRoleCannotResored_SureDo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 删除用户.
        /// </summary>
        internal static string DeleteUser {
            get {
                return ResourceManager.GetString("DeleteUser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 删除后用户将不能恢复，确定要删除吗？.
        /// </summary>
        internal static string DeleteUserCannotRestore_SureDo {
            get {
                return ResourceManager.GetString("DeleteUserCannotRestore_SureDo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 禁用帐户.
        /// </summary>
        internal static string DisabledAccount {
            get {
                return ResourceManager.GetString("DisabledAccount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 从.
        /// </summary>
        internal static string From {
            get {
                return ResourceManager.GetString("From", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 全名.
        /// </summary>
        internal static string FullName {
            get {
                return ResourceManager.GetString("FullName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 编号.
        /// </summary>
        internal static string Id {
            get {
                return ResourceManager.GetString("Id", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 限制空间.
        /// </summary>
        internal static string LimitDiskSpace {
            get {
                return ResourceManager.GetString("LimitDiskSpace", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 登录IP.
        /// </summary>
        internal static string LogonIP {
            get {
                return ResourceManager.GetString("LogonIP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 登录名.
        /// </summary>
        internal static string LogonName {
            get {
                return ResourceManager.GetString("LogonName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 登录时段.
        /// </summary>
        internal static string LogonTime {
            get {
                return ResourceManager.GetString("LogonTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 修改角色.
        /// </summary>
        internal static string ModifyRole {
            get {
                return ResourceManager.GetString("ModifyRole", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 新建用户.
        /// </summary>
        internal static string NewUser {
            get {
                return ResourceManager.GetString("NewUser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 操作失败.
        /// </summary>
        internal static string OperationFail {
            get {
                return ResourceManager.GetString("OperationFail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 密码.
        /// </summary>
        internal static string Password {
            get {
                return ResourceManager.GetString("Password", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 永久帐户.
        /// </summary>
        internal static string Permanent {
            get {
                return ResourceManager.GetString("Permanent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 刷新.
        /// </summary>
        internal static string Refresh {
            get {
                return ResourceManager.GetString("Refresh", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 角色名.
        /// </summary>
        internal static string RoleName {
            get {
                return ResourceManager.GetString("RoleName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 角色.
        /// </summary>
        internal static string Roles {
            get {
                return ResourceManager.GetString("Roles", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 保存.
        /// </summary>
        internal static string Save {
            get {
                return ResourceManager.GetString("Save", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 保存角色失败：.
        /// </summary>
        internal static string SaveRoleFail {
            get {
                return ResourceManager.GetString("SaveRoleFail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 保存用户失败：.
        /// </summary>
        internal static string SaveUserFail {
            get {
                return ResourceManager.GetString("SaveUserFail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 所属.
        /// </summary>
        internal static string Select {
            get {
                return ResourceManager.GetString("Select", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 临时帐户.
        /// </summary>
        internal static string TempAccount {
            get {
                return ResourceManager.GetString("TempAccount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 到.
        /// </summary>
        internal static string To {
            get {
                return ResourceManager.GetString("To", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 用户编号.
        /// </summary>
        internal static string UserId {
            get {
                return ResourceManager.GetString("UserId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 用户名.
        /// </summary>
        internal static string UserName {
            get {
                return ResourceManager.GetString("UserName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 警告.
        /// </summary>
        internal static string Warning {
            get {
                return ResourceManager.GetString("Warning", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap user_add {
            get {
                object obj = ResourceManager.GetObject("user_add", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap disk {
            get {
                object obj = ResourceManager.GetObject("disk", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap disk_multiple {
            get {
                object obj = ResourceManager.GetObject("disk_multiple", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap user_delete {
            get {
                object obj = ResourceManager.GetObject("user_delete", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap page_refresh {
            get {
                object obj = ResourceManager.GetObject("page_refresh", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap group_add {
            get {
                object obj = ResourceManager.GetObject("group_add", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap group_edit {
            get {
                object obj = ResourceManager.GetObject("group_edit", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap group_delete {
            get {
                object obj = ResourceManager.GetObject("group_delete", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
