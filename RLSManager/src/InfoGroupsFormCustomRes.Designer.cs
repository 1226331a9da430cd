namespace RLSManager
{
    /// <summary>
    ///   厳密に型指定されたリソース クラスなどを検索するために使用されるリソース クラスです。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder クラスが ResGen
    // または Visual Studio のようなツールを使用して自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションと共に
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class InfoGroupsFormCustomRes {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal InfoGroupsFormCustomRes() {
        }
        
        /// <summary>
        ///   このクラスで使用されるキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("RLSManager.InfoGroupsFormCustomRes", typeof(InfoGroupsFormCustomRes).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   厳密に型指定されたこのリソース クラスを使用して、すべての資源検索の
        ///   現在のスレッドに対する CurrentUICulture プロパティをオーバーライドします。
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
        ///   Detectorlist ファイル (*.dgr)|*.dgr のように正規化されたローカライズされた文字列を検索します。
        /// </summary>
        internal static string EXPORT_FILTER_EXTEND {
            get {
                return ResourceManager.GetString("EXPORT_FILTER_EXTEND", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Detectorlist ファイル (*.dgr)|*.dgr のように正規化されたローカライズされた文字列を検索します。
        /// </summary>
        internal static string IMOPRT_FILTER_EXTEND {
            get {
                return ResourceManager.GetString("IMOPRT_FILTER_EXTEND", resourceCulture);
            }
        }
        
        /// <summary>
        ///   IPv4 のように正規化されたローカライズされた文字列を検索します。
        /// </summary>
        internal static string LIST_IPV4 {
            get {
                return ResourceManager.GetString("LIST_IPV4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   型名 のように正規化されたローカライズされた文字列を検索します。
        /// </summary>
        internal static string LIST_MODEL {
            get {
                return ResourceManager.GetString("LIST_MODEL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   名称 のように正規化されたローカライズされた文字列を検索します。
        /// </summary>
        internal static string LIST_NAME {
            get {
                return ResourceManager.GetString("LIST_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   PW のように正規化されたローカライズされた文字列を検索します。
        /// </summary>
        internal static string LIST_PASSWORD {
            get {
                return ResourceManager.GetString("LIST_PASSWORD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   REC のように正規化されたローカライズされた文字列を検索します。
        /// </summary>
        internal static string LIST_REC {
            get {
                return ResourceManager.GetString("LIST_REC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   UDP のように正規化されたローカライズされた文字列を検索します。
        /// </summary>
        internal static string LIST_UDP {
            get {
                return ResourceManager.GetString("LIST_UDP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   USER のように正規化されたローカライズされた文字列を検索します。
        /// </summary>
        internal static string LIST_USER {
            get {
                return ResourceManager.GetString("LIST_USER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   同じ名前の検出器情報グループがあります。
        ///上書きしてインポートしますか？ のように正規化されたローカライズされた文字列を検索します。
        /// </summary>
        internal static string MESSAGE_CONFIRM_OVERWRITE {
            get {
                return ResourceManager.GetString("MESSAGE_CONFIRM_OVERWRITE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   指定されたファイルの形式が正しくありません。 のように正規化されたローカライズされた文字列を検索します。
        /// </summary>
        internal static string MESSAGE_INVALID_FILE {
            get {
                return ResourceManager.GetString("MESSAGE_INVALID_FILE", resourceCulture);
            }
        }
    }
}
