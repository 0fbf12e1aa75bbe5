namespace TeldaFen.Client.CatalogStation.Properties {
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
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("TeldaFen.Client.CatalogStation.Properties.Resources", typeof(Resources).Assembly);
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
        ///   Looks up a localized string similar to [备份设备 {0}] {1}.
        /// </summary>
        internal static string BackupDeviceFormat {
            get {
                return ResourceManager.GetString("BackupDeviceFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [服务器 {0}] {1}.
        /// </summary>
        internal static string OtherServerFormat {
            get {
                return ResourceManager.GetString("OtherServerFormat", resourceCulture);
            }
        }
    }
}
