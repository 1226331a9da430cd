namespace RLSManager
{
    /// <summary>
    /// 使用可能なレジストリの
    /// ディレクトリバスと数値を定義します。
    /// </summary>
    public static class RLSRegistries
    {
        /// <summary>
        /// セクション区切り文字を定義
        /// </summary>
        public const string SECTION = "\\";

        /// <summary>
        /// レジストリ情報が格納されているディレクトリバスの先頭部
        /// </summary>
        public const string DIR_ALVARO = "Software\\ALVARO";

        /// <summary>
        /// RLS2関連のレジストリ情報が格納されているディレクトリバスの先頭部
        /// </summary>
        public const string DIR_RLS2 = @"Software\ALVARO\REDSCAN Manager2";

        /// <summary>
        /// RLS2のセキュリティ関連のレジストリ情報が格納されているディレクトリバスの先頭部
        /// </summary>
        public const string DIR_SECURITY = DIR_RLS2 + SECTION + "Security";

        /// <summary>
        /// ファイルを隠蔽するか。
        /// </summary>
        public const string PRM_HIDE = "Hide";

        /// <summary>
        /// ユーザコード
        /// </summary>
        public const string PRM_USERID = "UserID";

        /// <summary>
        /// パスワード
        /// </summary>
        public const string PRM_PASSWORD = "Password";
    }
}
