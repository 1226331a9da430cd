namespace RLSManager
{
    /// <summary>
    /// Performanceに関する定数を定義します。
    /// </summary>
    public static class PERFORMANCE
    {
        /// <summary>
        /// ノーマルモードを設定
        /// </summary>
        public const int NORMAL = 0;

        /// <summary>
        /// ミドルモードを設定
        /// </summary>
        public const int MIDDLE = 1;

        /// <summary>
        /// ローモードを設定
        /// </summary>
        public const int LOW = 2;
    }
}
