/*
 * Decodes an HA response: a big-endian layer number right after the response header, followed by
 * big-endian 16-bit distances running up to the footer, which is excluded. The number of distances
 * is derived from the total frame length.
 */
using System;
using System.Net;

namespace Alvaro.Detector.Laser.RLS2020.Comm.Data
{
    /// <summary>
    /// 高速測距データ（HA）のレスポンス
    /// </summary>
    public class RLS2020HAResponse : RLS2020Response
    {
        /// <summary>
        /// 測定したレイヤ
        /// </summary>
        public ushort LayerNumber { get; set; }
        /// <summary>
        /// 測定データ
        /// </summary>
        public ushort[] DistanceData { get; set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="data">レスポンスデータ</param>
        public RLS2020HAResponse(byte[] data) : base(data) 
        {
            byte[] rsp = new byte[2];
            // The payload length is data.Length − HEADER_RESPONSE − 2 − FOOTER. If data is shorter
            // than HEADER_RESPONSE + 2 + FOOTER, this is negative and the array creation throws
            // OverflowException.
            byte[] distance = new byte[data.Length - RLS2020Constants.Size.HEADER_RESPONSE - 2 - RLS2020Constants.Size.FOOTER];
            
            // 測定したレイヤ
            Array.Copy (data, RLS2020Constants.Size.HEADER_RESPONSE, rsp, 0, 2);
            // 測定データ
            Array.Copy (data, RLS2020Constants.Size.HEADER_RESPONSE + 2, distance, 0, data.Length - RLS2020Constants.Size.HEADER_RESPONSE - 2 - RLS2020Constants.Size.FOOTER);

            // Headerのデータ取得
            this.LayerNumber = (ushort) IPAddress.NetworkToHostOrder (BitConverter.ToInt16 (rsp, 0));

            // 距離データ
            int sizeDistance = distance.Length / 2;
            // An odd payload length drops its last byte, so 11 payload bytes give 5 distances.
            this.DistanceData = new ushort[sizeDistance];

            byte[] tmpDistance = new byte[2];
            for (int i = 0; i < sizeDistance; i++)
            {
                Array.Copy (distance, i * 2, tmpDistance, 0, 2);
                // Each pair is read high byte first, so 0x03 0xE8 gives 1000; the ushort cast
                // keeps values above 32767.
                this.DistanceData[i] = (ushort) IPAddress.NetworkToHostOrder (BitConverter.ToInt16 (tmpDistance, 0));
            }
        }
    }
}
