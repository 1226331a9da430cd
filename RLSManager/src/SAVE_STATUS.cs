namespace RLSManager
{
    /// <summary>
    /// 設定保存時に使用するステータスを定義します
    /// </summary>
    public static class SAVE_STATUS
    {
        /// <summary>
        /// 通常保存を設定
        /// </summary>
        public const int NORMAL = 0;
        /// <summary>
        /// レコーディング保存を設定
        /// </summary>
        public const int RECORDING = 1;
        /// <summary>
        /// 保存中であることを設定
        /// </summary>
        public const int SAVING = 2;
    }
}
