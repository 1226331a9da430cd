namespace Alvaro.Detector.Laser.RLS3060 {
    /// <summary>
    ///   ローカライズされた文字列などを検索するための、厳密に型指定されたリソース クラスです。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder クラスが ResGen
    // または Visual Studio のようなツールを使用して自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションと共に
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class AreaSetAutoTracingFormCustomRes {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal AreaSetAutoTracingFormCustomRes() {
        }
        
        /// <summary>
        ///   このクラスで使用されるキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Alvaro.Detector.Laser.RLS3060.AreaSetAutoTracingFormCustomRes", typeof(AreaSetAutoTracingFormCustomRes).Assembly);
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
        ///   Close のようにローカライズされた文字列を検索します。
        /// </summary>
        internal static string BUTTON_CLOSE {
            get {
                return ResourceManager.GetString("BUTTON_CLOSE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finish のようにローカライズされた文字列を検索します。
        /// </summary>
        internal static string BUTTON_FINISH {
            get {
                return ResourceManager.GetString("BUTTON_FINISH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   An error has occurred. Please try it again. or Play the beam in a place with little influence by external factors. のようにローカライズされた文字列を検索します。
        /// </summary>
        internal static string ERROR_FAILED {
            get {
                return ResourceManager.GetString("ERROR_FAILED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Please wait while saving data.
        ///Since we will finish automatically when it reaches the limit taking time up to 30 seconds later, Please wait another while, or click the Close button to finish manually. のようにローカライズされた文字列を検索します。
        /// </summary>
        internal static string MESSAGE_FINALIZE_TRACING {
            get {
                return ResourceManager.GetString("MESSAGE_FINALIZE_TRACING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Please wait while preparing auto-setting. のようにローカライズされた文字列を検索します。
        /// </summary>
        internal static string MESSAGE_PREPARE_TRACING {
            get {
                return ResourceManager.GetString("MESSAGE_PREPARE_TRACING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Now the auto-setting is being implemented.
        ///Please refrain from other operations.
        ///Since we will finish automatically when it reaches the limit taking time up to 360 seconds later, Please wait another while, or click the Finish button  to finalize it halfway. のようにローカライズされた文字列を検索します。
        /// </summary>
        internal static string MESSAGE_RUNNING_TRACING {
            get {
                return ResourceManager.GetString("MESSAGE_RUNNING_TRACING", resourceCulture);
            }
        }
    }
}
