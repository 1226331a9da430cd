namespace RLSManager
{
    /// <summary>
    /// このクラスは検知エリア作成時にドラッグで作成するエッジの
    /// 表示方法を設定する定数を定義します。
    /// </summary>
    public static class DRAWEDGEDETECTIONAREA
    {
        /// <summary>
        /// STEP表示を設定!
        /// </summary>
        public const int STEP = 0;

        /// <summary>
        /// EDGE表示を設定!
        /// </summary>
        public const int EDGE = 1;
    }
}
