namespace Alvaro.Detector.Laser.RLS2020 {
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
    internal class RLS2020CustomRes {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal RLS2020CustomRes() {
        }
        
        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Alvaro.Detector.Laser.RLS2020.RLS2020CustomRes", typeof(RLS2020CustomRes).Assembly);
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
        
        internal static string INFO_IPADDRESS {
            get {
                return ResourceManager.GetString("INFO_IPADDRESS", resourceCulture);
            }
        }
        
        internal static string INFO_MODEL {
            get {
                return ResourceManager.GetString("INFO_MODEL", resourceCulture);
            }
        }
        
        internal static string INFO_SERIALNO {
            get {
                return ResourceManager.GetString("INFO_SERIALNO", resourceCulture);
            }
        }
        
        internal static string INFO_VERSION {
            get {
                return ResourceManager.GetString("INFO_VERSION", resourceCulture);
            }
        }
        
        internal static string MESSAGE_ALREADY_IMPORTED {
            get {
                return ResourceManager.GetString("MESSAGE_ALREADY_IMPORTED", resourceCulture);
            }
        }
        
        internal static string MESSAGE_COMMAND_TIMEOUT {
            get {
                return ResourceManager.GetString("MESSAGE_COMMAND_TIMEOUT", resourceCulture);
            }
        }
        
        internal static string MESSAGE_FAILED_DOWNLOAD_SETTING {
            get {
                return ResourceManager.GetString("MESSAGE_FAILED_DOWNLOAD_SETTING", resourceCulture);
            }
        }
        
        internal static string MESSAGE_FAILED_IMPORT {
            get {
                return ResourceManager.GetString("MESSAGE_FAILED_IMPORT", resourceCulture);
            }
        }
        
        internal static string MESSAGE_FAILED_SAVE_SETTING {
            get {
                return ResourceManager.GetString("MESSAGE_FAILED_SAVE_SETTING", resourceCulture);
            }
        }
        
        internal static string MESSAGE_FAILED_SHOW_WINDOW {
            get {
                return ResourceManager.GetString("MESSAGE_FAILED_SHOW_WINDOW", resourceCulture);
            }
        }
        
        internal static string MESSAGE_IMCOMPATIBLE_FUNCTION {
            get {
                return ResourceManager.GetString("MESSAGE_IMCOMPATIBLE_FUNCTION", resourceCulture);
            }
        }
        
        internal static string MESSAGE_IMPORT_CONFIRM {
            get {
                return ResourceManager.GetString("MESSAGE_IMPORT_CONFIRM", resourceCulture);
            }
        }
        
        internal static string MESSAGE_IMPORT_CUSTOM_CONFIRM {
            get {
                return ResourceManager.GetString("MESSAGE_IMPORT_CUSTOM_CONFIRM", resourceCulture);
            }
        }
        
        internal static string MESSAGE_INVALID_MODEL {
            get {
                return ResourceManager.GetString("MESSAGE_INVALID_MODEL", resourceCulture);
            }
        }
        
        internal static string MESSAGE_MODEL_INVALID {
            get {
                return ResourceManager.GetString("MESSAGE_MODEL_INVALID", resourceCulture);
            }
        }
        
        internal static string MESSAGE_NOTFOUND_HELP {
            get {
                return ResourceManager.GetString("MESSAGE_NOTFOUND_HELP", resourceCulture);
            }
        }
        
        internal static string MESSAGE_SETTING_AREASET {
            get {
                return ResourceManager.GetString("MESSAGE_SETTING_AREASET", resourceCulture);
            }
        }
        
        internal static string MESSAGE_SETTING_DETECTIONSETTING {
            get {
                return ResourceManager.GetString("MESSAGE_SETTING_DETECTIONSETTING", resourceCulture);
            }
        }
        
        internal static string MESSAGE_SETTING_NETWORK {
            get {
                return ResourceManager.GetString("MESSAGE_SETTING_NETWORK", resourceCulture);
            }
        }
        
        internal static string PARAM_ADJUST_DETECTION_AREA {
            get {
                return ResourceManager.GetString("PARAM_ADJUST_DETECTION_AREA", resourceCulture);
            }
        }
        
        internal static string PARAM_AREA_DISTANCE_HEIGHT {
            get {
                return ResourceManager.GetString("PARAM_AREA_DISTANCE_HEIGHT", resourceCulture);
            }
        }
        
        internal static string PARAM_AREA_DISTANCE_WIDTH {
            get {
                return ResourceManager.GetString("PARAM_AREA_DISTANCE_WIDTH", resourceCulture);
            }
        }
        
        internal static string PARAM_AREA_OFFSET {
            get {
                return ResourceManager.GetString("PARAM_AREA_OFFSET", resourceCulture);
            }
        }
        
        internal static string PARAM_BORDER_SENS {
            get {
                return ResourceManager.GetString("PARAM_BORDER_SENS", resourceCulture);
            }
        }
        
        internal static string PARAM_BORDER_SENS_NARROW {
            get {
                return ResourceManager.GetString("PARAM_BORDER_SENS_NARROW", resourceCulture);
            }
        }
        
        internal static string PARAM_BORDER_SENS_NORMAL {
            get {
                return ResourceManager.GetString("PARAM_BORDER_SENS_NORMAL", resourceCulture);
            }
        }
        
        internal static string PARAM_BORDER_SENS_SUPERNARROW {
            get {
                return ResourceManager.GetString("PARAM_BORDER_SENS_SUPERNARROW", resourceCulture);
            }
        }
        
        internal static string PARAM_DETECT_ALERT_MOB_ALARM_TIME {
            get {
                return ResourceManager.GetString("PARAM_DETECT_ALERT_MOB_ALARM_TIME", resourceCulture);
            }
        }
        
        internal static string PARAM_DETECT_ALERT_MOB_JUDGE_TIME {
            get {
                return ResourceManager.GetString("PARAM_DETECT_ALERT_MOB_JUDGE_TIME", resourceCulture);
            }
        }
        
        internal static string PARAM_DETECT_ALERT_MOB_SIZE {
            get {
                return ResourceManager.GetString("PARAM_DETECT_ALERT_MOB_SIZE", resourceCulture);
            }
        }
        
        internal static string PARAM_DETECT_MOB_SIZE_MAX {
            get {
                return ResourceManager.GetString("PARAM_DETECT_MOB_SIZE_MAX", resourceCulture);
            }
        }
        
        internal static string PARAM_DETECT_MOB_SIZE_MIN {
            get {
                return ResourceManager.GetString("PARAM_DETECT_MOB_SIZE_MIN", resourceCulture);
            }
        }
        
        internal static string PARAM_DETECT_TYPE {
            get {
                return ResourceManager.GetString("PARAM_DETECT_TYPE", resourceCulture);
            }
        }
        
        internal static string PARAM_DETECT_TYPE_AUTO {
            get {
                return ResourceManager.GetString("PARAM_DETECT_TYPE_AUTO", resourceCulture);
            }
        }
        
        internal static string PARAM_DETECT_TYPE_HORIZONTAL {
            get {
                return ResourceManager.GetString("PARAM_DETECT_TYPE_HORIZONTAL", resourceCulture);
            }
        }
        
        internal static string PARAM_DETECT_TYPE_VERTICAL {
            get {
                return ResourceManager.GetString("PARAM_DETECT_TYPE_VERTICAL", resourceCulture);
            }
        }
        
        internal static string PARAM_DETECT_V_ANIMAL {
            get {
                return ResourceManager.GetString("PARAM_DETECT_V_ANIMAL", resourceCulture);
            }
        }
        
        internal static string PARAM_DETECT_V_LINE {
            get {
                return ResourceManager.GetString("PARAM_DETECT_V_LINE", resourceCulture);
            }
        }
        
        internal static string PARAM_DETECT_V_MOB_HEIGHT {
            get {
                return ResourceManager.GetString("PARAM_DETECT_V_MOB_HEIGHT", resourceCulture);
            }
        }
        
        internal static string PARAM_DETECTION_RANGE_EXPANSION {
            get {
                return ResourceManager.GetString("PARAM_DETECTION_RANGE_EXPANSION", resourceCulture);
            }
        }
        
        internal static string PARAM_DISABLE {
            get {
                return ResourceManager.GetString("PARAM_DISABLE", resourceCulture);
            }
        }
        
        internal static string PARAM_ENABLE {
            get {
                return ResourceManager.GetString("PARAM_ENABLE", resourceCulture);
            }
        }
        
        internal static string PARAM_ENHANCED {
            get {
                return ResourceManager.GetString("PARAM_ENHANCED", resourceCulture);
            }
        }
        
        internal static string PARAM_FOR_HORIZONTAL {
            get {
                return ResourceManager.GetString("PARAM_FOR_HORIZONTAL", resourceCulture);
            }
        }
        
        internal static string PARAM_FOR_VERTICAL {
            get {
                return ResourceManager.GetString("PARAM_FOR_VERTICAL", resourceCulture);
            }
        }
        
        internal static string PARAM_MASK_ENABLE {
            get {
                return ResourceManager.GetString("PARAM_MASK_ENABLE", resourceCulture);
            }
        }
        
        internal static string PARAM_MASK_SELECT_FILENAME {
            get {
                return ResourceManager.GetString("PARAM_MASK_SELECT_FILENAME", resourceCulture);
            }
        }
        
        internal static string PARAM_MASK_SELECT_NO {
            get {
                return ResourceManager.GetString("PARAM_MASK_SELECT_NO", resourceCulture);
            }
        }
        
        internal static string PARAM_SEARCH_BAD_ENV {
            get {
                return ResourceManager.GetString("PARAM_SEARCH_BAD_ENV", resourceCulture);
            }
        }
        
        internal static string PARAM_SEARCH_H_RADIUS_LIMIT {
            get {
                return ResourceManager.GetString("PARAM_SEARCH_H_RADIUS_LIMIT", resourceCulture);
            }
        }
        
        internal static string PARAM_SEARCH_V_HEIGHT_LIMIT {
            get {
                return ResourceManager.GetString("PARAM_SEARCH_V_HEIGHT_LIMIT", resourceCulture);
            }
        }
        
        internal static string PARAM_SENSITIVITY_HIGH {
            get {
                return ResourceManager.GetString("PARAM_SENSITIVITY_HIGH", resourceCulture);
            }
        }
        
        internal static string PARAM_SENSITIVITY_LOW {
            get {
                return ResourceManager.GetString("PARAM_SENSITIVITY_LOW", resourceCulture);
            }
        }
        
        internal static string PARAM_SENSITIVITY_MIDDLE {
            get {
                return ResourceManager.GetString("PARAM_SENSITIVITY_MIDDLE", resourceCulture);
            }
        }
        
        internal static string PARAM_STATE_AREA_CHANGE_ENABLE {
            get {
                return ResourceManager.GetString("PARAM_STATE_AREA_CHANGE_ENABLE", resourceCulture);
            }
        }
        
        internal static string PARAM_STATE_AREA_CHANGE_SENS {
            get {
                return ResourceManager.GetString("PARAM_STATE_AREA_CHANGE_SENS", resourceCulture);
            }
        }
        
        internal static string PARAM_STATE_AREA_CHANGE_TIME {
            get {
                return ResourceManager.GetString("PARAM_STATE_AREA_CHANGE_TIME", resourceCulture);
            }
        }
        
        internal static string PARAM_STATE_DIRT_DETECT_TIME {
            get {
                return ResourceManager.GetString("PARAM_STATE_DIRT_DETECT_TIME", resourceCulture);
            }
        }
        
        internal static string PARAM_STATE_DIRT_ENABLE {
            get {
                return ResourceManager.GetString("PARAM_STATE_DIRT_ENABLE", resourceCulture);
            }
        }
        
        internal static string PARAM_STATE_DIRT_RATE {
            get {
                return ResourceManager.GetString("PARAM_STATE_DIRT_RATE", resourceCulture);
            }
        }
        
        internal static string PARAM_STATE_DIRT_SENS {
            get {
                return ResourceManager.GetString("PARAM_STATE_DIRT_SENS", resourceCulture);
            }
        }
        
        internal static string PARAM_STATE_DQ_OUTPUT_DELAY_TIME {
            get {
                return ResourceManager.GetString("PARAM_STATE_DQ_OUTPUT_DELAY_TIME", resourceCulture);
            }
        }
        
        internal static string PARAM_STATE_DQ_OUTPUT_ENABLE {
            get {
                return ResourceManager.GetString("PARAM_STATE_DQ_OUTPUT_ENABLE", resourceCulture);
            }
        }
        
        internal static string PARAM_STATE_MASK_ENABLE {
            get {
                return ResourceManager.GetString("PARAM_STATE_MASK_ENABLE", resourceCulture);
            }
        }
        
        internal static string PARAM_STATE_MASK_RATE {
            get {
                return ResourceManager.GetString("PARAM_STATE_MASK_RATE", resourceCulture);
            }
        }
        
        internal static string PARAM_STATE_MASK_SENS {
            get {
                return ResourceManager.GetString("PARAM_STATE_MASK_SENS", resourceCulture);
            }
        }
        
        internal static string PARAM_STATE_MASK_TIME {
            get {
                return ResourceManager.GetString("PARAM_STATE_MASK_TIME", resourceCulture);
            }
        }
        
        internal static string PARAM_STATE_SETTING_CUSTOM {
            get {
                return ResourceManager.GetString("PARAM_STATE_SETTING_CUSTOM", resourceCulture);
            }
        }
        
        internal static string PARAM_STATE_SETTING_SITUATION {
            get {
                return ResourceManager.GetString("PARAM_STATE_SETTING_SITUATION", resourceCulture);
            }
        }
        
        internal static string PARAM_STATE_SITUATION_INDOOR {
            get {
                return ResourceManager.GetString("PARAM_STATE_SITUATION_INDOOR", resourceCulture);
            }
        }
        
        internal static string PARAM_STATE_SITUATION_INDOOR_HIGH_RES {
            get {
                return ResourceManager.GetString("PARAM_STATE_SITUATION_INDOOR_HIGH_RES", resourceCulture);
            }
        }
        
        internal static string PARAM_STATE_SITUATION_OUTDOOR {
            get {
                return ResourceManager.GetString("PARAM_STATE_SITUATION_OUTDOOR", resourceCulture);
            }
        }
        
        internal static string PARAM_STATE_SITUATION_THROW {
            get {
                return ResourceManager.GetString("PARAM_STATE_SITUATION_THROW", resourceCulture);
            }
        }
        
        internal static string TITLE_SETTING_AREASET {
            get {
                return ResourceManager.GetString("TITLE_SETTING_AREASET", resourceCulture);
            }
        }
        
        internal static string TITLE_SETTING_DETECTIONSETTING {
            get {
                return ResourceManager.GetString("TITLE_SETTING_DETECTIONSETTING", resourceCulture);
            }
        }
        
        internal static string TITLE_SETTING_NETWORK {
            get {
                return ResourceManager.GetString("TITLE_SETTING_NETWORK", resourceCulture);
            }
        }
        
        internal static string UNIT_MSEC {
            get {
                return ResourceManager.GetString("UNIT_MSEC", resourceCulture);
            }
        }
        
        internal static string UNIT_SEC {
            get {
                return ResourceManager.GetString("UNIT_SEC", resourceCulture);
            }
        }
    }
}
