namespace TeldaFen.Client.FolderTreePart.Properties {
    /// <summary>
    ///   厳密に型指定されたリソース クラスなどを検索するメソッドを含む、リソース参照クラスです。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder クラスが ResGen
    // または Visual Studio のようなツールを使用して自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションと共に
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   この class によって使用されているキャッシュされた ResourceManager のインスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("TeldaFen.Client.FolderTreePart.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   現在のスレッドの CurrentUICulture プロパティをオーバーライドします。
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
        ///   貼り付けリストに追加(&amp;E) に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string AddToPasteList {
            get {
                return ResourceManager.GetString("AddToPasteList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   検索候補に追加(&amp;D) に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string AddToSearch {
            get {
                return ResourceManager.GetString("AddToSearch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キャンセル に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string Cancel {
            get {
                return ResourceManager.GetString("Cancel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   カタログ検索(&amp;K) に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string Catalog {
            get {
                return ResourceManager.GetString("Catalog", resourceCulture);
            }
        }
        
        /// <summary>
        ///   フォルダーを削除しますか? &lt;%1&gt;に含まれるファイル、フォルダーもすべて削除されます。
        ///よろしいですか? に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string ConfirmDeleteFolder {
            get {
                return ResourceManager.GetString("ConfirmDeleteFolder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   貼りつけリストを処理してもよろしいですか? に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string ConfirmPasteList {
            get {
                return ResourceManager.GetString("ConfirmPasteList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   コピー に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string Copy {
            get {
                return ResourceManager.GetString("Copy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   切り取り に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string Cut {
            get {
                return ResourceManager.GetString("Cut", resourceCulture);
            }
        }
        
        /// <summary>
        ///   削除 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string Delete {
            get {
                return ResourceManager.GetString("Delete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   フォルダー単位で貼り付けリストに追加 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string DirAddToPasteList {
            get {
                return ResourceManager.GetString("DirAddToPasteList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   表示・非表示を選択(&amp;S) に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string DisplayContent {
            get {
                return ResourceManager.GetString("DisplayContent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   表示/非表示の設定 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string DisplaySetting {
            get {
                return ResourceManager.GetString("DisplaySetting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   作業セクションでマップ に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string MapWorkSectionTo {
            get {
                return ResourceManager.GetString("MapWorkSectionTo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   OK に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string OK {
            get {
                return ResourceManager.GetString("OK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   貼り付け に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string Paste {
            get {
                return ResourceManager.GetString("Paste", resourceCulture);
            }
        }
        
        /// <summary>
        ///   貼り付けリストに貼り付け に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string PasteToPasteList {
            get {
                return ResourceManager.GetString("PasteToPasteList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   プロパティ(&amp;P) に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string Property {
            get {
                return ResourceManager.GetString("Property", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ボックスに格納されているフォルダ、文書をすべて処理してもよろしいですか? に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string QuestionAreYouSurePasteList {
            get {
                return ResourceManager.GetString("QuestionAreYouSurePasteList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   フォルダーを削除しますか? に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string QuestionRUSureDeleteFolder {
            get {
                return ResourceManager.GetString("QuestionRUSureDeleteFolder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   最新の情報に更新 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string Refresh {
            get {
                return ResourceManager.GetString("Refresh", resourceCulture);
            }
        }
        
        /// <summary>
        ///   名前の変更 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string Rename {
            get {
                return ResourceManager.GetString("Rename", resourceCulture);
            }
        }
        
        /// <summary>
        ///   文書検索(&amp;G) に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string Search {
            get {
                return ResourceManager.GetString("Search", resourceCulture);
            }
        }
    }
}
