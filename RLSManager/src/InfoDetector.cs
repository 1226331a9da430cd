namespace RLSManager
{
    /// <summary>検出器情報</summary>
    /// <remarks>
    /// One detector entry of a group. The public properties are the columns of the detector list,
    /// in this order: name, model, IPv4, UDP port, REC port, user, password (Base64 of ASCII).
    /// </remarks>
    public class InfoDetector
    {
        /// <summary>名称</summary>
        public string DetectorName { get; set; }

        /// <summary>機種</summary>
        public string Model { get; set; }

        /// <summary>IPv4アドレス</summary>
        public string IPv4Addr { get; set; }

        /// <summary>UDPポート</summary>
        public int UdpPort { get; set; }

        /// <summary>RECポート</summary>
        public int RecPort { get; set; }

        /// <summary>ユーザー</summary>
        public string ID { get; set; }

        /// <summary>パスワード</summary>
        public string Password { get; set; }

        ///<summary>コンストラクタ</summary>
        public InfoDetector()
        {
        }
    }
}
