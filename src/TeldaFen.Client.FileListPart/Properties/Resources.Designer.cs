namespace TeldaFen.Client.FileListPart.Properties {
    using System;
    
    
    /// <summary>
    ///   一个强类型的资源类，用于查找本地化的字符串等。
    /// </summary>
    // 此类是由 StronglyTypedResourceBuilder
    // 类通过类似于 ResGen 或 Visual Studio 的工具自动生成的。
    // 若要添加或移除成员，请编辑 .ResX 文件，然后重新运行 ResGen
    // (以 /str 作为命令选项)，或重新生成 VS 项目。
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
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
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("TeldaFen.Client.FileListPart.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        /// <summary>
        ///   使用此强类型资源类，为所有资源查找
        ///   重写当前线程的 CurrentUICulture 属性。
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
        ///   查找类似 添加到路径篮 的本地化字符串。
        /// </summary>
        internal static string AddToBriefcase {
            get {
                return ResourceManager.GetString("AddToBriefcase", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 添加到EDIUS 的本地化字符串。
        /// </summary>
        internal static string AddToEDIUS {
            get {
                return ResourceManager.GetString("AddToEDIUS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 添加到粘贴板 的本地化字符串。
        /// </summary>
        internal static string AddToPasteList {
            get {
                return ResourceManager.GetString("AddToPasteList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 上架 的本地化字符串。
        /// </summary>
        internal static string Catalog {
            get {
                return ResourceManager.GetString("Catalog", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 清除 的本地化字符串。
        /// </summary>
        internal static string Clear {
            get {
                return ResourceManager.GetString("Clear", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 确定要删除此文件吗？ 的本地化字符串。
        /// </summary>
        internal static string ConfirmFileDelete {
            get {
                return ResourceManager.GetString("ConfirmFileDelete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 确定要把粘贴板里的文件粘贴到当前文件夹吗？ 的本地化字符串。
        /// </summary>
        internal static string ConfirmPasteList {
            get {
                return ResourceManager.GetString("ConfirmPasteList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 复制 的本地化字符串。
        /// </summary>
        internal static string Copy {
            get {
                return ResourceManager.GetString("Copy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 剪切 的本地化字符串。
        /// </summary>
        internal static string Cut {
            get {
                return ResourceManager.GetString("Cut", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 删除 的本地化字符串。
        /// </summary>
        internal static string Delete {
            get {
                return ResourceManager.GetString("Delete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 从路径篮中删除 的本地化字符串。
        /// </summary>
        internal static string DeleteFromBriefcase {
            get {
                return ResourceManager.GetString("DeleteFromBriefcase", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 此文件夹添加到粘贴板 的本地化字符串。
        /// </summary>
        internal static string DirAddToPasteList {
            get {
                return ResourceManager.GetString("DirAddToPasteList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 有效期 的本地化字符串。
        /// </summary>
        internal static string ExpireTime {
            get {
                return ResourceManager.GetString("ExpireTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 文件夹 的本地化字符串。
        /// </summary>
        internal static string Folder {
            get {
                return ResourceManager.GetString("Folder", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 高度 的本地化字符串。
        /// </summary>
        internal static string Height {
            get {
                return ResourceManager.GetString("Height", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 上 的本地化字符串。
        /// </summary>
        internal static string LevelUp {
            get {
                return ResourceManager.GetString("LevelUp", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 位置 的本地化字符串。
        /// </summary>
        internal static string Location {
            get {
                return ResourceManager.GetString("Location", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 格式 的本地化字符串。
        /// </summary>
        internal static string MatType {
            get {
                return ResourceManager.GetString("MatType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 修改时间 的本地化字符串。
        /// </summary>
        internal static string ModifyTime {
            get {
                return ResourceManager.GetString("ModifyTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 名称 的本地化字符串。
        /// </summary>
        internal static string Name {
            get {
                return ResourceManager.GetString("Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 新建文件夹 的本地化字符串。
        /// </summary>
        internal static string NewFolder {
            get {
                return ResourceManager.GetString("NewFolder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 未上架 的本地化字符串。
        /// </summary>
        internal static string OffLined {
            get {
                return ResourceManager.GetString("OffLined", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 粘贴 的本地化字符串。
        /// </summary>
        internal static string Paste {
            get {
                return ResourceManager.GetString("Paste", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 粘贴板 的本地化字符串。
        /// </summary>
        internal static string PasteToPasteList {
            get {
                return ResourceManager.GetString("PasteToPasteList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 属性 的本地化字符串。
        /// </summary>
        internal static string Property {
            get {
                return ResourceManager.GetString("Property", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 确定要删除么？ 的本地化字符串。
        /// </summary>
        internal static string QuestionAreYouSureDelete {
            get {
                return ResourceManager.GetString("QuestionAreYouSureDelete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 确定要删除这些文件么？ 的本地化字符串。
        /// </summary>
        internal static string QuestionAreYouSureDeleteTheseFiles {
            get {
                return ResourceManager.GetString("QuestionAreYouSureDeleteTheseFiles", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 确定要把粘贴板里的文件粘贴到本服务器上么？ 的本地化字符串。
        /// </summary>
        internal static string QuestionAreYouSurePasteList {
            get {
                return ResourceManager.GetString("QuestionAreYouSurePasteList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 刷新 的本地化字符串。
        /// </summary>
        internal static string Refresh {
            get {
                return ResourceManager.GetString("Refresh", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 备注 的本地化字符串。
        /// </summary>
        internal static string Remarks {
            get {
                return ResourceManager.GetString("Remarks", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 重命名 的本地化字符串。
        /// </summary>
        internal static string Rename {
            get {
                return ResourceManager.GetString("Rename", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 文件大小 的本地化字符串。
        /// </summary>
        internal static string Size {
            get {
                return ResourceManager.GetString("Size", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 合计 的本地化字符串。
        /// </summary>
        internal static string TotalProcess {
            get {
                return ResourceManager.GetString("TotalProcess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 类型 的本地化字符串。
        /// </summary>
        internal static string Type {
            get {
                return ResourceManager.GetString("Type", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 上一步 的本地化字符串。
        /// </summary>
        internal static string Up {
            get {
                return ResourceManager.GetString("Up", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 宽度 的本地化字符串。
        /// </summary>
        internal static string Width {
            get {
                return ResourceManager.GetString("Width", resourceCulture);
            }
        }
    }
}
