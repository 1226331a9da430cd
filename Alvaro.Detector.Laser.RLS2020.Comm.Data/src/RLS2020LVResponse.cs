/*
 * Parses a reply laid out as response header, two-byte layer number, two-byte counter, one-byte
 * level values and footer into those three properties, reading the two-byte fields big-endian.
 */
using System;
using System.Net;

namespace Alvaro.Detector.Laser.RLS2020.Comm.Data
{
    public class RLS2020LVResponse : RLS2020Response
    {
        public UInt16 LayerNumber { get; set; }
        public UInt16 Counter { get; set; }
        public byte[] LevelData { get; set; }

        public RLS2020LVResponse(byte[] data) : base(data)
        {
            byte[] layerNum = new byte[2];
            byte[] cnt = new byte[2];
            // The level payload is what lies between counter and footer; a packet too short for
            // header, footer and four bytes gives a negative size and throws OverflowException.
            byte[] raw = new byte[data.Length - RLS2020Constants.Size.HEADER_RESPONSE - layerNum.Length - cnt.Length - RLS2020Constants.Size.FOOTER];

            System.Array.Copy(data, RLS2020Constants.Size.HEADER_RESPONSE, layerNum, 0, layerNum.Length);
            System.Array.Copy(data, RLS2020Constants.Size.HEADER_RESPONSE + layerNum.Length, cnt, 0, cnt.Length);
            System.Array.Copy(data, RLS2020Constants.Size.HEADER_RESPONSE + layerNum.Length + cnt.Length, raw, 0, data.Length - RLS2020Constants.Size.HEADER_RESPONSE - layerNum.Length - cnt.Length - RLS2020Constants.Size.FOOTER);
            // The cast after NetworkToHostOrder keeps values above 32767, so bytes 80 01 give
            // 32769.
            LayerNumber = (UInt16)IPAddress.NetworkToHostOrder(BitConverter.ToInt16(layerNum, 0));
            Counter = (UInt16)IPAddress.NetworkToHostOrder(BitConverter.ToInt16(cnt, 0));


            var rawCount = raw.Length / 1;
            LevelData = new byte[rawCount];
            for (int i = 0; i < rawCount; i++)
            {
                LevelData[i] = raw[i];
            }

        }
    }
}
