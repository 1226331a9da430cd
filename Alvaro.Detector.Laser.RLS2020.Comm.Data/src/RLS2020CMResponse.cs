/*
 * Decodes a CM response by reading the Command number from the two bytes right after the response
 * header, big-endian on the wire, once the base constructor has handled data.
 */
using System;
using System.Net;

namespace Alvaro.Detector.Laser.RLS2020.Comm.Data
{
    /// <summary>
    /// 機能制御（CM）のレスポンス
    /// </summary>
    public class RLS2020CMResponse : RLS2020Response
    {
        /// <summary>Command No.</summary>
        public ushort Command;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="data">レスポンスデータ</param>
        public RLS2020CMResponse(byte[] data) : base(data) 
        {
            byte[] rspCommand = new byte[2];
            Array.Copy (data, RLS2020Constants.Size.HEADER_RESPONSE, rspCommand, 0, 2);
            this.Command = (ushort) IPAddress.NetworkToHostOrder (BitConverter.ToInt16 (rspCommand, 0));
        }
    }
}
