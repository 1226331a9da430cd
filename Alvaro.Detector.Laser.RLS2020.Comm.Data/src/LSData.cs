/*
 * Builds a six-byte option block (operation, layer, step, count) for a request and frames it as
 * header, option and footer, and parses the matching reply into a layer number, a counter and
 * one-byte level values. The request is encoded once in the constructor; the response is sliced by
 * fixed offsets after the response header.
 */
using System;
using System.Net;

namespace Alvaro.Detector.Laser.RLS2020.Comm.Data
{
    public class RLS2020LSRequest : RLS2020Request
    {
        private static int OPTION_SIZE = 6;

        public RLS2020LSRequestParam LSRequestParam { get; set; }
        public RLS2020LSRequest(RLS2020RequestHeader header, RLS2020LSRequestParam param) : base(header)
        {
            LSRequestParam = param;
            Option = new byte[OPTION_SIZE];

            // Step and Count are written most significant byte first at offsets 2 and 4; on a
            // little-endian host Count 5 comes out as 05 00 and is reversed to 00 05.
            if (BitConverter.IsLittleEndian)
            {
                // Copying one byte of the short keeps its low byte on this branch, which holds the
                // whole byte value.
                Array.Copy(BitConverter.GetBytes((short)param.Operation), Option, 1);
                Array.Copy(BitConverter.GetBytes((short)param.Layer), 0, Option, 1, 1);

                byte[] step = BitConverter.GetBytes(param.Step);
                Array.Reverse(step);
                Array.Copy(step, 0, Option, 2, 2);

                byte[] count = BitConverter.GetBytes(param.Count);
                Array.Reverse(count);
                Array.Copy(count, 0, Option, 4, 2);
            }
            else
            {
                Array.Copy(BitConverter.GetBytes((short)param.Operation), Option, 1);
                Array.Copy(BitConverter.GetBytes((short)param.Layer), 0, Option, 1, 1);
                Array.Copy(BitConverter.GetBytes(param.Step), 0, Option, 2, 2);
                Array.Copy(BitConverter.GetBytes(param.Count), 0, Option, 4, 2);
            }
        }

        public override byte[] MakeCommandBytes()
        {
            // The frame is header plus 6 option bytes plus the footer.
            var raw_data = new byte[Rls2020RequestHeader.MakeHeaderBytes().Length + OPTION_SIZE + RLS2020Constants.Size.FOOTER];

            Array.Copy(Rls2020RequestHeader.MakeHeaderBytes(), raw_data, Rls2020RequestHeader.MakeHeaderBytes().Length);
            Array.Copy(Option, 0, raw_data, Rls2020RequestHeader.MakeHeaderBytes().Length, OPTION_SIZE);
            Array.Copy(RLS2020Constants.Footer.FOOTER, 0, raw_data, Rls2020RequestHeader.MakeHeaderBytes().Length + OPTION_SIZE, RLS2020Constants.Size.FOOTER);

            return raw_data;
        }

    }

    public class RLS2020LSRequestParam
    {
        public byte Operation { get; set; }
        public byte Layer { get; set; }
        public short Step { get; set; }
        public short Count { get; set; }
        public RLS2020LSRequestParam()
        {

        }
    }

    public class RLS2020LSResponse : RLS2020Response
    {
        public UInt16 LayerNumber { get; set; }
        public UInt16 Counter { get; set; }
        public byte[] LevelData { get; set; }

        /// <summary>
        /// Layout read: response header, two-byte layer number, two-byte counter, level bytes,
        /// footer. The level payload is whatever lies between; a packet shorter than header, footer
        /// and four bytes gives a negative size and the allocation throws OverflowException.
        /// </summary>
        public RLS2020LSResponse(byte[] data) : base(data)
        {
            byte[] layerNum = new byte[2];
            byte[] cnt = new byte[2];
            byte[] raw = new byte[data.Length - RLS2020Constants.Size.HEADER_RESPONSE - layerNum.Length - cnt.Length - RLS2020Constants.Size.FOOTER];

            System.Array.Copy(data, RLS2020Constants.Size.HEADER_RESPONSE, layerNum, 0, layerNum.Length);
            System.Array.Copy(data, RLS2020Constants.Size.HEADER_RESPONSE + layerNum.Length, cnt, 0, cnt.Length);
            System.Array.Copy(data, RLS2020Constants.Size.HEADER_RESPONSE + layerNum.Length + cnt.Length, raw, 0, data.Length - RLS2020Constants.Size.HEADER_RESPONSE - layerNum.Length - cnt.Length - RLS2020Constants.Size.FOOTER);
            // Big-endian two-byte values are swapped to host order, then cast to UInt16 so bytes
            // FF FF give 65535 rather than -1.
            LayerNumber = (UInt16)IPAddress.NetworkToHostOrder(BitConverter.ToInt16(layerNum, 0));
            Counter = (UInt16)IPAddress.NetworkToHostOrder(BitConverter.ToInt16(cnt, 0));


            // One byte per level value, so LevelData has exactly as many entries as the payload
            // has bytes.
            var rawCount = raw.Length / 1;
            LevelData = new byte[rawCount];
            for (int i = 0; i < rawCount; i++)
            {
                LevelData[i] = raw[i];
            }

        }       
    }
}
