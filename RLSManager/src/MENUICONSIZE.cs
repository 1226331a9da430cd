namespace RLSManager
{
    /// <summary>
    /// このクラスはメニューアイコンのサイズに関する定数を定義します。
    /// </summary>
    public static class MENUICONSIZE
    {
        /// <summary>
        /// MENUICONSIZEのデフォルト設定
        /// </summary>
        public const int Default = 0;
        /// <summary>
        /// MENUICONSIZEの小サイズ設定
        /// </summary>
        public const int Small = 1;
    }
}
