namespace RLSManager
{
    /// <summary>
    /// このクラスは測定単位に関する定数を定義します
    /// </summary>
    public static class UNIT
    {
        /// <summary>
        /// メートルを設定!
        /// </summary>
        public const int METER = 0;
        /// <summary>
        /// フィートを設定!
        /// </summary>
        public const int FEET = 1;
    }
}
