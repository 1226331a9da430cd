namespace RLSManager
{
    /// <summary>
    /// このクラスは各ツールで使用可能な
    /// フォルダバスの定数を定義します。
    /// </summary>
    public static class ConfigPaths
    {
        /// <summary>
        /// プラグインに関するフォルダ
        /// </summary>
        public const string FOLDER_PLUGIN = "plugin";

        /// <summary>
        /// 検出機に関するフォルダ
        /// </summary>
        public const string FOLDER_PLUGIN_DETECTOR = "plugin\\detector";

        /// <summary>
        /// 設定に関するフォルダ
        /// </summary>
        public const string FOLDER_CONFIG = "conf";

        /// <summary>
        /// 検出機に関するフォルダ
        /// </summary>
        public const string FOLDER_DETECTOR = "detector";

        /// <summary>
        /// グループに関するフォルダ
        /// </summary>
        public const string FOLDER_GROUP = "info";

        /// <summary>
        /// Design設定情報
        /// </summary>
        public const string PATH_CONFIG_FORM = "conf\\formConfig.xml";

        /// <summary>
        /// Develop設定情報
        /// </summary>
        public const string PATH_CONFIG_DEVELOP = "conf\\devConfig.xml";

        /// <summary>
        /// Docking設定情報
        /// </summary>
        public const string PATH_CONFIG_DOCKING = "conf\\docking.xml";

        /// <summary>
        /// Option設定情報
        /// </summary>
        public const string PATH_CONFIG_OPTION = "conf\\option.xml";
    }
}
