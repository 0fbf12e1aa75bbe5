namespace TeldaFen.Client.Infrastructure.Layout.Properties {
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
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("TeldaFen.Client.Infrastructure.Layout.Properties.Resources", typeof(Resources).Assembly);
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
        ///   Looks up a localized string similar to 备份管理.
        /// </summary>
        internal static string BackupManager {
            get {
                return ResourceManager.GetString("BackupManager", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 我的公文包.
        /// </summary>
        internal static string Briefcase {
            get {
                return ResourceManager.GetString("Briefcase", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 编目检索.
        /// </summary>
        internal static string CatalogSearch {
            get {
                return ResourceManager.GetString("CatalogSearch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 编目模板管理.
        /// </summary>
        internal static string CatalogTempManager {
            get {
                return ResourceManager.GetString("CatalogTempManager", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 确定要删除布局“{0}”吗？.
        /// </summary>
        internal static string DeleteLayout_SureDo {
            get {
                return ResourceManager.GetString("DeleteLayout_SureDo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 错误.
        /// </summary>
        internal static string Error {
            get {
                return ResourceManager.GetString("Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 退出系统.
        /// </summary>
        internal static string ExitSystem {
            get {
                return ResourceManager.GetString("ExitSystem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 资源管理器.
        /// </summary>
        internal static string Explorer {
            get {
                return ResourceManager.GetString("Explorer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 资源管理器2.
        /// </summary>
        internal static string Explorer2 {
            get {
                return ResourceManager.GetString("Explorer2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 提示.
        /// </summary>
        internal static string Info {
            get {
                return ResourceManager.GetString("Info", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 请输入布局名称。.
        /// </summary>
        internal static string InputLayoutName {
            get {
                return ResourceManager.GetString("InputLayoutName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 布局.
        /// </summary>
        internal static string Layout {
            get {
                return ResourceManager.GetString("Layout", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 布局管理.
        /// </summary>
        internal static string LayoutManage {
            get {
                return ResourceManager.GetString("LayoutManage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 日志管理.
        /// </summary>
        internal static string LogManager {
            get {
                return ResourceManager.GetString("LogManager", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 消息管理.
        /// </summary>
        internal static string MessageManager {
            get {
                return ResourceManager.GetString("MessageManager", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 修改密码.
        /// </summary>
        internal static string ModifyPassword {
            get {
                return ResourceManager.GetString("ModifyPassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 我的消息.
        /// </summary>
        internal static string MyMessage {
            get {
                return ResourceManager.GetString("MyMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 两次输入的新密码不一致。.
        /// </summary>
        internal static string PasswordNotMatch {
            get {
                return ResourceManager.GetString("PasswordNotMatch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 重新登录.
        /// </summary>
        internal static string ReLogon {
            get {
                return ResourceManager.GetString("ReLogon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 恢复默认布局.
        /// </summary>
        internal static string RestoreDefaultLayout {
            get {
                return ResourceManager.GetString("RestoreDefaultLayout", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 系统.
        /// </summary>
        internal static string System {
            get {
                return ResourceManager.GetString("System", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 不限.
        /// </summary>
        internal static string Unlimited {
            get {
                return ResourceManager.GetString("Unlimited", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 用户信息.
        /// </summary>
        internal static string UserInfo {
            get {
                return ResourceManager.GetString("UserInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 帐户管理.
        /// </summary>
        internal static string UserManager {
            get {
                return ResourceManager.GetString("UserManager", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 窗口.
        /// </summary>
        internal static string Window {
            get {
                return ResourceManager.GetString("Window", resourceCulture);
            }
        }
    }
}
