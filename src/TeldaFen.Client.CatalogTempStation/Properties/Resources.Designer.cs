namespace TeldaFen.Client.CatalogTempStation.Properties {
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
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("TeldaFen.Client.CatalogTempStation.Properties.Resources", typeof(Resources).Assembly);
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
        ///   Looks up a localized string similar to 编目模板管理.
        /// </summary>
        internal static string CatalogTempManager {
            get {
                return ResourceManager.GetString("CatalogTempManager", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 确定要删除模板“{0}”吗？.
        /// </summary>
        internal static string ConfirmDeleteTemp {
            get {
                return ResourceManager.GetString("ConfirmDeleteTemp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 模板无效：组开始和组结尾必须成对出现，且组不能嵌套。.
        /// </summary>
        internal static string InvalidTemp {
            get {
                return ResourceManager.GetString("InvalidTemp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 新模板.
        /// </summary>
        internal static string NewTempName {
            get {
                return ResourceManager.GetString("NewTempName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 字符串.
        /// </summary>
        internal static string TypeString {
            get {
                return ResourceManager.GetString("TypeString", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 多行文本.
        /// </summary>
        internal static string TypeMemo {
            get {
                return ResourceManager.GetString("TypeMemo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 大型多行文本.
        /// </summary>
        internal static string TypeBigMemo {
            get {
                return ResourceManager.GetString("TypeBigMemo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 整数.
        /// </summary>
        internal static string TypeInteger {
            get {
                return ResourceManager.GetString("TypeInteger", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 日期.
        /// </summary>
        internal static string TypeDate {
            get {
                return ResourceManager.GetString("TypeDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 时间.
        /// </summary>
        internal static string TypeTime {
            get {
                return ResourceManager.GetString("TypeTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 日期时间.
        /// </summary>
        internal static string TypeDateTime {
            get {
                return ResourceManager.GetString("TypeDateTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 组开始.
        /// </summary>
        internal static string TypeGroupBegin {
            get {
                return ResourceManager.GetString("TypeGroupBegin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 组结尾.
        /// </summary>
        internal static string TypeGroupEnd {
            get {
                return ResourceManager.GetString("TypeGroupEnd", resourceCulture);
            }
        }
    }
}
