namespace Alvaro.Detector.Laser.RLS2020.Comm.Data
{
    /// <summary>
    /// 出力マスク情報（DM）のレスポンス
    /// </summary>
    public class RLS2020DMResponse
    {
        /// <summary>
        /// 出力マスクエリア選択
        /// </summary>
        public ushort Select { get; set; }
        /// <summary>
        /// 出力マスクエリア有効無効
        /// </summary>
        public bool Enable { get; set; }
        /// <summary>
        /// 範囲
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 出力マスクエリア取得通信回数
        /// </summary>
        public ushort Number { get; set; }
        /// <summary>
        /// 出力マスクエリア取得通信総数
        /// </summary>
        public ushort Count { get; set; }
        /// <summary>
        /// 今回送信分のライン数
        /// </summary>
        public ushort Row { get; set; }
        /// <summary>
        /// 今回送信分の１ラインあたりバイト数
        /// </summary>
        public ushort Column { get; set; }
        /// <summary>
        /// マスクサイズ
        /// </summary>
        public ushort Size { get; set; }
        /// <summary>
        /// 今回送信分の送信バイト数
        /// </summary>
        public ushort Bytes { get; set; }
        /// <summary>
        /// 出力マスクデータ
        /// </summary>
        public byte[,] Data { get; set; }
    }
}
