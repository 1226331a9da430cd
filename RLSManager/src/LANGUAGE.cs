namespace RLSManager
{
    /// <summary>
    /// Languageに関する定数を定義します
    /// </summary>
    public enum LANGUAGE : int
    {
        /// <summary>
        /// 英語
        /// </summary>
        en = 0, 

        /// <summary>
        /// フランス語
        /// </summary>
        fr = 1, 

        /// <summary>
        /// ドイツ語
        /// </summary>
        de = 2, 

        /// <summary>
        /// イタリア語
        /// </summary>
        it = 3,

        /// <summary>
        /// スペイン語
        /// </summary>
        es = 4,

        /// <summary>
        /// ポルトガル語
        /// </summary>
        pt = 5,

        /// <summary>
        /// 日本語
        /// </summary>
        ja = 6,

        /// <summary>
        /// 中国語
        /// </summary>
        zh = 7,
    }
}
