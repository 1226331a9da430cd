namespace Alvaro.Detector.Laser.RLS3060
{
    /// <summary>
    ///   ローカライズされた文字列などを検索するための、厳密に型指定されたリソース クラスです。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder が ResGen
    // または Visual Studio のようなツールを使用して .ResX ファイルから自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションと共に
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class RecordFormCustomRes {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal RecordFormCustomRes() {
        }
        
        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Alvaro.Detector.Laser.RLS3060.RecordFormCustomRes", typeof(RecordFormCustomRes).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   厳密に型指定されたこのリソース クラスを使用して、すべての検索リソースの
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
        ///   「アイドル中」 に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string LABEL_IDLE {
            get {
                return ResourceManager.GetString("LABEL_IDLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「録画停止」 に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string LABEL_RECORD {
            get {
                return ResourceManager.GetString("LABEL_RECORD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「保存中」 に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string LABEL_SAVE {
            get {
                return ResourceManager.GetString("LABEL_SAVE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「受信中」 に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string LABEL_WAITING {
            get {
                return ResourceManager.GetString("LABEL_WAITING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「ファイル名を入力してください」 に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string MESSAGE_ENTER_FILENAME {
            get {
                return ResourceManager.GetString("MESSAGE_ENTER_FILENAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「保存先のフォルダを選択してください」 に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string MESSAGE_SELECT_FOLDER {
            get {
                return ResourceManager.GetString("MESSAGE_SELECT_FOLDER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「１つ以上のトリガーを選択してください」 に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string MESSAGE_SELECT_TRIGGER {
            get {
                return ResourceManager.GetString("MESSAGE_SELECT_TRIGGER", resourceCulture);
            }
        }
    }
}
