/*
 * Decodes one part of a DM response. Fields are read in a fixed order starting just after the
 * response header: a 2-byte Select, a 1-byte Enable flag, a 16-byte ASCII Name, six 2-byte
 * counters ending with Bytes, and then exactly Bytes payload bytes into Data. Multi-byte numbers
 * are big-endian on the wire and are converted to host order. The frame must hold HEADER_RESPONSE
 * + 31 + Bytes bytes, otherwise Array.Copy or the indexing loop throws.
 */
using System;
using System.Net;
using System.Text;

namespace Alvaro.Detector.Laser.RLS2020.Comm.Data
{
    /// <summary>
    /// 出力マスク情報（DM）のレスポンス
    /// </summary>
    public class RLS2020DMPartResponse : RLS2020Response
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
        public byte[] Data { get; set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="data">レスポンスデータ</param>
        public RLS2020DMPartResponse(byte[] data) : base(data) 
        {
            // The scratch buffer only has to fit the longest field read into it; Name uses 16 of
            // its 20 bytes.
            byte[] buff = new byte[20];
            // p is the read cursor and is advanced after every field.
            int p = RLS2020Constants.Size.HEADER_RESPONSE;

            Array.Copy (data, p, buff, 0, 2);
            this.Select = (ushort) IPAddress.NetworkToHostOrder (BitConverter.ToInt16 (buff, 0));
            p += 2;
            // Only the value 1 means enabled; 0 and every other value give false.
            this.Enable = data[p] == 1 ? true : false;
            p += 1;

            Array.Copy (data, p, buff, 0, 16);
            // All 16 bytes are decoded, so padding bytes such as NUL stay part of Name.
            this.Name = Encoding.ASCII.GetString (buff, 0, 16);
            p += 16;

            // Number starts at HEADER_RESPONSE + 19, after Select (2), Enable (1) and Name (16).
            Array.Copy (data, p, buff, 0, 2);
            this.Number = (ushort) IPAddress.NetworkToHostOrder (BitConverter.ToInt16 (buff, 0));
            p += 2;
            Array.Copy (data, p, buff, 0, 2);
            this.Count = (ushort) IPAddress.NetworkToHostOrder (BitConverter.ToInt16 (buff, 0));
            p += 2;
            Array.Copy (data, p, buff, 0, 2);
            this.Row = (ushort) IPAddress.NetworkToHostOrder (BitConverter.ToInt16 (buff, 0));
            p += 2;
            Array.Copy (data, p, buff, 0, 2);
            this.Column = (ushort) IPAddress.NetworkToHostOrder (BitConverter.ToInt16 (buff, 0));
            p += 2;
            Array.Copy (data, p, buff, 0, 2);
            this.Size = (ushort) IPAddress.NetworkToHostOrder (BitConverter.ToInt16 (buff, 0));
            p += 2;
            Array.Copy (data, p, buff, 0, 2);
            // Bytes is read at HEADER_RESPONSE + 29 and sets the payload length; Row, Column and
            // Size are not used to size Data.
            this.Bytes = (ushort) IPAddress.NetworkToHostOrder (BitConverter.ToInt16 (buff, 0));
            p += 2;

            // The payload starts at HEADER_RESPONSE + 31. When Bytes is 0, Data is empty and
            // nothing more is read.
            this.Data = new byte[this.Bytes];
            for (int i = 0; i < this.Bytes; i++)
            {
                this.Data[i] = data[p];
                p += 1;
            }
        }
    }
}
