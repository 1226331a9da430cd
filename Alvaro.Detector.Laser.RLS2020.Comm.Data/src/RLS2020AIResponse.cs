/*
 * Decodes the AI response. After the base RLS2020Response constructor has handled data, nine
 * 16-bit fields are read back to back from the bytes right after the response header. Each field
 * is big-endian on the wire and is converted to host order before being stored as ushort. The
 * frame must be at least HEADER_RESPONSE + 18 bytes long, otherwise Array.Copy throws.
 */
using System;
using System.Net;

namespace Alvaro.Detector.Laser.RLS2020.Comm.Data
{
    /// <summary>
    /// 停止（AI）のレスポンス
    /// </summary>
    public class RLS2020AIResponse : RLS2020Response
    {
        /// <summary>
        /// 停止時のレイヤー
        /// </summary>
        public ushort Layer { get; set; }

        /// <summary>
        /// 停止時のステップ
        /// </summary>
        public ushort Step { get; set; }

        /// <summary>
        /// 停止時の回転速度
        /// </summary>
        public ushort RotationalSpeed { get; set; }

        /// <summary>
        /// 最大測定可能距離（下限）
        /// </summary>
        public ushort MinDistance { get; set; }

        /// <summary>
        /// 最大測定可能距離（上限）
        /// </summary>
        public ushort MaxDistance { get; set; }

        /// <summary>
        /// ステップ数（最小）
        /// </summary>
        public ushort MinStep { get; set; }

        /// <summary>
        /// ステップ数（最大）
        /// </summary>
        public ushort MaxStep { get; set; }

        /// <summary>
        /// 基準位置のステップ数
        /// </summary>
        public ushort CenterStep { get; set; }

        /// <summary>
        /// エリア判定有無
        /// </summary>
        public ushort IsAreaSet { get; set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="data">レスポンスデータ</param>
        public RLS2020AIResponse(byte[] data) : base(data) 
        {
            // This two-byte scratch buffer is reused for every field, and each Array.Copy
            // overwrites it before it is decoded.
            byte[] rsp = new byte[2];
            // 停止時のレイヤー
            Array.Copy (data, RLS2020Constants.Size.HEADER_RESPONSE, rsp, 0, 2);
            // ToInt16 reads the bytes in host order and NetworkToHostOrder swaps them back on
            // little-endian hosts, so the net effect is a big-endian read: 0x01 0x2C gives 300.
            // The cast to ushort keeps the bit pattern, so 0x80 0x00 gives 32768 rather than a
            // negative number.
            this.Layer = (ushort) IPAddress.NetworkToHostOrder (BitConverter.ToInt16 (rsp, 0));
            // 停止時のステップ
            Array.Copy (data, RLS2020Constants.Size.HEADER_RESPONSE + 2, rsp, 0, 2);
            // Offsets advance by 2 for each field: Layer is at +0, Step at +2, RotationalSpeed at
            // +4, and so on up to IsAreaSet at +16.
            this.Step = (ushort) IPAddress.NetworkToHostOrder (BitConverter.ToInt16 (rsp, 0));
            // 停止時の回転速度
            Array.Copy (data, RLS2020Constants.Size.HEADER_RESPONSE + 4, rsp, 0, 2);
            this.RotationalSpeed = (ushort) IPAddress.NetworkToHostOrder (BitConverter.ToInt16 (rsp, 0));
            // 最大測定可能距離（下限）
            Array.Copy (data, RLS2020Constants.Size.HEADER_RESPONSE + 6, rsp, 0, 2);
            this.MinDistance = (ushort) IPAddress.NetworkToHostOrder (BitConverter.ToInt16 (rsp, 0));
            // 最大測定可能距離（上限）
            Array.Copy (data, RLS2020Constants.Size.HEADER_RESPONSE + 8, rsp, 0, 2);
            // MaxDistance comes from the bytes at HEADER_RESPONSE + 8 and + 9, directly after
            // MinDistance.
            this.MaxDistance = (ushort) IPAddress.NetworkToHostOrder (BitConverter.ToInt16 (rsp, 0));
            // ステップ数（最小）
            Array.Copy (data, RLS2020Constants.Size.HEADER_RESPONSE + 10, rsp, 0, 2);
            this.MinStep = (ushort) IPAddress.NetworkToHostOrder (BitConverter.ToInt16 (rsp, 0));
            // ステップ数（最大）
            Array.Copy (data, RLS2020Constants.Size.HEADER_RESPONSE + 12, rsp, 0, 2);
            this.MaxStep = (ushort) IPAddress.NetworkToHostOrder (BitConverter.ToInt16 (rsp, 0));
            // 基準位置のステップ
            Array.Copy (data, RLS2020Constants.Size.HEADER_RESPONSE + 14, rsp, 0, 2);
            this.CenterStep = (ushort) IPAddress.NetworkToHostOrder (BitConverter.ToInt16 (rsp, 0));
            // エリア判定有無
            Array.Copy (data, RLS2020Constants.Size.HEADER_RESPONSE + 16, rsp, 0, 2);
            // The last field ends at HEADER_RESPONSE + 18, and any bytes after it are not read
            // here.
            this.IsAreaSet = (ushort) IPAddress.NetworkToHostOrder (BitConverter.ToInt16 (rsp, 0));
        }
    }
}
