namespace RLSManager
{
    /// <summary>
    /// オブジェクト形状に関する定数を定義します
    /// </summary>
    public static class OBJECTSHAPE
    {
        /// <summary>
        /// Circleを設定!
        /// </summary>
        public const int CIRCLE = 0;
        /// <summary>
        /// Objectを設定!
        /// </summary>
        public const int OBJECT = 1;
    }
}
