using System.Net;

namespace Alvaro.Detector.Laser.RLS2020.Comm
{
    /// <summary>
    /// 想定雷射裝置之連線與通訊所需的參數資訊
    /// </summary>
    public class RLS2020ClientConfigure
    {
        /// <summary>
        /// 默認網路通訊: Remote(Laser) IP
        /// </summary>
        public IPAddress IP { get; set; }

        /// <summary>
        /// Counterpart to SourcePort. No range check is made here, so any int, including values
        /// outside 0 to 65535, is stored as given.
        /// </summary>
        public int Port { get; set; }

        /// <summary>
        /// 默認網路通訊: Local(Client) Port
        /// </summary>
        public int SourcePort { get; set; }

        /// <summary>
        /// 默認網路通訊: Local(Client) ID
        /// </summary>
        public string ID { get; set; }

        /// <summary>
        /// 默認網路通訊: Local(Client) Password
        /// </summary>
        public string Password { get; set; }
    }
}
