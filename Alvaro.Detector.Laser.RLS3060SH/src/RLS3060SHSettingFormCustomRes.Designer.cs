namespace Alvaro.Detector.Laser.RLS3060 {
    /// <summary>
    ///   ローカライズされた文字列などを検索するための、厳密に型指定されたリソース クラスです。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder によって自動生成されました
    // クラスのメンバを追加または削除する必要がある場合は、.ResX ファイルを編集して、
    // /str オプションと共に ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class RLS3060SHSettingFormCustomRes {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal RLS3060SHSettingFormCustomRes() {
        }
        
        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Alvaro.Detector.Laser.RLS3060.RLS3060SHSettingFormCustomRes", typeof(RLS3060SHSettingFormCustomRes).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   厳密に型指定されたこのリソース クラスを使用して、現在のスレッドの Thread.CurrentUICulture
        ///   プロパティをオーバーライドします。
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
        
        internal static string BTN_NEXT_NEXT {
            get {
                return ResourceManager.GetString("BTN_NEXT_NEXT", resourceCulture);
            }
        }
        
        internal static string BTN_NEXT_SAVE {
            get {
                return ResourceManager.GetString("BTN_NEXT_SAVE", resourceCulture);
            }
        }
        
        internal static string BTN_START_AREA_UPDATE {
            get {
                return ResourceManager.GetString("BTN_START_AREA_UPDATE", resourceCulture);
            }
        }
        
        internal static string BTN_STOP_AREA_UPDATE {
            get {
                return ResourceManager.GetString("BTN_STOP_AREA_UPDATE", resourceCulture);
            }
        }
        
        internal static string CMBLIST_AREATYPE_AREAA4 {
            get {
                return ResourceManager.GetString("CMBLIST_AREATYPE_AREAA4", resourceCulture);
            }
        }
        
        internal static string CMBLIST_AREATYPE_AREAA8 {
            get {
                return ResourceManager.GetString("CMBLIST_AREATYPE_AREAA8", resourceCulture);
            }
        }
        
        internal static string CMBLIST_AREATYPE_AREAB4 {
            get {
                return ResourceManager.GetString("CMBLIST_AREATYPE_AREAB4", resourceCulture);
            }
        }
        
        internal static string CMBLIST_AREATYPE_AREAB8 {
            get {
                return ResourceManager.GetString("CMBLIST_AREATYPE_AREAB8", resourceCulture);
            }
        }
        
        internal static string CMBLIST_AREATYPE_AREAC4 {
            get {
                return ResourceManager.GetString("CMBLIST_AREATYPE_AREAC4", resourceCulture);
            }
        }
        
        internal static string CMBLIST_AREATYPE_AREAC8 {
            get {
                return ResourceManager.GetString("CMBLIST_AREATYPE_AREAC8", resourceCulture);
            }
        }
        
        internal static string CMBLIST_AREATYPE_DEFAULT {
            get {
                return ResourceManager.GetString("CMBLIST_AREATYPE_DEFAULT", resourceCulture);
            }
        }
        
        internal static string CMBLIST_MASK_A1 {
            get {
                return ResourceManager.GetString("CMBLIST_MASK_A1", resourceCulture);
            }
        }
        
        internal static string CMBLIST_MASK_A2 {
            get {
                return ResourceManager.GetString("CMBLIST_MASK_A2", resourceCulture);
            }
        }
        
        internal static string CMBLIST_MASK_B1 {
            get {
                return ResourceManager.GetString("CMBLIST_MASK_B1", resourceCulture);
            }
        }
        
        internal static string CMBLIST_MASK_B2 {
            get {
                return ResourceManager.GetString("CMBLIST_MASK_B2", resourceCulture);
            }
        }
        
        internal static string CMBLIST_MASK_DELETE {
            get {
                return ResourceManager.GetString("CMBLIST_MASK_DELETE", resourceCulture);
            }
        }
        
        internal static string CMBLIST_MASK_MASK {
            get {
                return ResourceManager.GetString("CMBLIST_MASK_MASK", resourceCulture);
            }
        }
        
        internal static string LBL_HIDE_ADVANCED_SETTINGS {
            get {
                return ResourceManager.GetString("LBL_HIDE_ADVANCED_SETTINGS", resourceCulture);
            }
        }
        
        internal static string LBL_SHOW_ADVANCED_SETTINGS {
            get {
                return ResourceManager.GetString("LBL_SHOW_ADVANCED_SETTINGS", resourceCulture);
            }
        }
        
        internal static string MENUICON_TEXT_DETECTIONAREA {
            get {
                return ResourceManager.GetString("MENUICON_TEXT_DETECTIONAREA", resourceCulture);
            }
        }
        
        internal static string MENUICON_TEXT_DETECTIONMODE {
            get {
                return ResourceManager.GetString("MENUICON_TEXT_DETECTIONMODE", resourceCulture);
            }
        }
        
        internal static string MENUICON_TEXT_HELP {
            get {
                return ResourceManager.GetString("MENUICON_TEXT_HELP", resourceCulture);
            }
        }
        
        internal static string MENUICON_TEXT_HOME {
            get {
                return ResourceManager.GetString("MENUICON_TEXT_HOME", resourceCulture);
            }
        }
        
        internal static string MENUICON_TEXT_MASKING {
            get {
                return ResourceManager.GetString("MENUICON_TEXT_MASKING", resourceCulture);
            }
        }
        
        internal static string MENUICON_TEXT_SAVE {
            get {
                return ResourceManager.GetString("MENUICON_TEXT_SAVE", resourceCulture);
            }
        }
        
        internal static string MENUICON_TEXT_ZOOMIN {
            get {
                return ResourceManager.GetString("MENUICON_TEXT_ZOOMIN", resourceCulture);
            }
        }
        
        internal static string MENUICON_TEXT_ZOOMOUT {
            get {
                return ResourceManager.GetString("MENUICON_TEXT_ZOOMOUT", resourceCulture);
            }
        }
        
        internal static string MESSAGE__INVALID_ALLOCATING_AREA {
            get {
                return ResourceManager.GetString("MESSAGE__INVALID_ALLOCATING_AREA", resourceCulture);
            }
        }
        
        internal static string MESSAGE_CLOSING_FORM {
            get {
                return ResourceManager.GetString("MESSAGE_CLOSING_FORM", resourceCulture);
            }
        }
        
        internal static string MESSAGE_CONFIRM_SAVE {
            get {
                return ResourceManager.GetString("MESSAGE_CONFIRM_SAVE", resourceCulture);
            }
        }
        
        internal static string MESSAGE_DETECTION_AREA_REDUCE {
            get {
                return ResourceManager.GetString("MESSAGE_DETECTION_AREA_REDUCE", resourceCulture);
            }
        }
        
        internal static string MESSAGE_EXPANSION_CLICKED {
            get {
                return ResourceManager.GetString("MESSAGE_EXPANSION_CLICKED", resourceCulture);
            }
        }
        
        internal static string MESSAGE_MASKMODECHANGE {
            get {
                return ResourceManager.GetString("MESSAGE_MASKMODECHANGE", resourceCulture);
            }
        }
        
        internal static string MESSAGE_NO_ALLOCATING_AREA {
            get {
                return ResourceManager.GetString("MESSAGE_NO_ALLOCATING_AREA", resourceCulture);
            }
        }
        
        internal static string MESSAGE_NOTFOUND_HELP {
            get {
                return ResourceManager.GetString("MESSAGE_NOTFOUND_HELP", resourceCulture);
            }
        }
        
        internal static string MESSAGE_RESTORESETTINGS {
            get {
                return ResourceManager.GetString("MESSAGE_RESTORESETTINGS", resourceCulture);
            }
        }
        
        internal static string MESSAGE_TITLE_CONFIRM {
            get {
                return ResourceManager.GetString("MESSAGE_TITLE_CONFIRM", resourceCulture);
            }
        }
        
        internal static string TOOLTIP_ALARM_DURATION {
            get {
                return ResourceManager.GetString("TOOLTIP_ALARM_DURATION", resourceCulture);
            }
        }
        
        internal static string TOOLTIP_ANTI_MASKING {
            get {
                return ResourceManager.GetString("TOOLTIP_ANTI_MASKING", resourceCulture);
            }
        }
        
        internal static string TOOLTIP_ANTI_ROTATING {
            get {
                return ResourceManager.GetString("TOOLTIP_ANTI_ROTATING", resourceCulture);
            }
        }
        
        internal static string TOOLTIP_AUTO_AREA_ADJUSTMENT {
            get {
                return ResourceManager.GetString("TOOLTIP_AUTO_AREA_ADJUSTMENT", resourceCulture);
            }
        }
        
        internal static string TOOLTIP_COVER_ALL_SENSING_AREA {
            get {
                return ResourceManager.GetString("TOOLTIP_COVER_ALL_SENSING_AREA", resourceCulture);
            }
        }
        
        internal static string TOOLTIP_DETECTION_AREA {
            get {
                return ResourceManager.GetString("TOOLTIP_DETECTION_AREA", resourceCulture);
            }
        }
        
        internal static string TOOLTIP_DETECTION_MODE {
            get {
                return ResourceManager.GetString("TOOLTIP_DETECTION_MODE", resourceCulture);
            }
        }
        
        internal static string TOOLTIP_DETECTION_RANGE {
            get {
                return ResourceManager.GetString("TOOLTIP_DETECTION_RANGE", resourceCulture);
            }
        }
        
        internal static string TOOLTIP_DETECTION_TIME {
            get {
                return ResourceManager.GetString("TOOLTIP_DETECTION_TIME", resourceCulture);
            }
        }
        
        internal static string TOOLTIP_DETECTION_WIDTH_ADJUSTMENT {
            get {
                return ResourceManager.GetString("TOOLTIP_DETECTION_WIDTH_ADJUSTMENT", resourceCulture);
            }
        }
        
        internal static string TOOLTIP_DQ_OUTPUT {
            get {
                return ResourceManager.GetString("TOOLTIP_DQ_OUTPUT", resourceCulture);
            }
        }
        
        internal static string TOOLTIP_ENVIRONMENTAL_RESISTANCE {
            get {
                return ResourceManager.GetString("TOOLTIP_ENVIRONMENTAL_RESISTANCE", resourceCulture);
            }
        }
        
        internal static string TOOLTIP_MASKING_ALLOCATING {
            get {
                return ResourceManager.GetString("TOOLTIP_MASKING_ALLOCATING", resourceCulture);
            }
        }
        
        internal static string TOOLTIP_MINIMUM_TARGET_SIZE {
            get {
                return ResourceManager.GetString("TOOLTIP_MINIMUM_TARGET_SIZE", resourceCulture);
            }
        }
        
        internal static string TOOLTIP_NON_DETECTION_ZONE {
            get {
                return ResourceManager.GetString("TOOLTIP_NON_DETECTION_ZONE", resourceCulture);
            }
        }
        
        internal static string TOOLTIP_OFFSET {
            get {
                return ResourceManager.GetString("TOOLTIP_OFFSET", resourceCulture);
            }
        }
        
        internal static string TOOLTIP_RETURN_TO_SAVED_SETTING {
            get {
                return ResourceManager.GetString("TOOLTIP_RETURN_TO_SAVED_SETTING", resourceCulture);
            }
        }
        
        internal static string TOOLTIP_SENSITIVITY {
            get {
                return ResourceManager.GetString("TOOLTIP_SENSITIVITY", resourceCulture);
            }
        }
        
        internal static string TOOLTIP_SOILING_OF_LASER_WINDOW {
            get {
                return ResourceManager.GetString("TOOLTIP_SOILING_OF_LASER_WINDOW", resourceCulture);
            }
        }
    }
}
