/*
 * Encodes an eight-byte option block (operation, layer, start step, end step, send interval) and
 * frames it for sending, and parses a reply into a layer number, a counter and a run of one-byte
 * level values. The request is encoded once in its constructor, and MakeCommandBytes only joins
 * header, option and footer. The response reads the bytes between the response header and the
 * footer.
 */
using System;
using System.Net;

namespace Alvaro.Detector.Laser.RLS2020.Comm.Data
{
    public class RLS2020L2Request : RLS2020Request
    {
        private static int OPTION_SIZE = 8;

        public RLS2020L2RequestParam L2RequestParam { get; set; }
        public RLS2020L2Request(RLS2020RequestHeader header, RLS2020L2RequestParam param) : base(header)
        {
            L2RequestParam = param;
            Option = new byte[OPTION_SIZE];

            // Two-byte fields are stored big-endian, so on a little-endian host each one is
            // reversed first; SendInterval 10 becomes 00 0A at offsets 6 and 7.
            if (BitConverter.IsLittleEndian)
            {
                // Only the first byte of each short is kept, which on this branch is its low byte.
                Array.Copy(BitConverter.GetBytes((short)param.Operation), Option, 1);
                Array.Copy(BitConverter.GetBytes((short)param.Layer), 0, Option, 1, 1);

                byte[] startStep = BitConverter.GetBytes(param.StartStep);
                Array.Reverse(startStep);
                Array.Copy(startStep, 0, Option, 2, 2);

                byte[] endStep = BitConverter.GetBytes(param.EndStep);
                Array.Reverse(endStep);
                Array.Copy(endStep, 0, Option, 4, 2);

                byte[] sendInterval = BitConverter.GetBytes(param.SendInterval);
                Array.Reverse(sendInterval);
                Array.Copy(sendInterval, 0, Option, 6, 2);
            }
            else
            {
                Array.Copy(BitConverter.GetBytes((short)param.Operation), Option, 1);
                Array.Copy(BitConverter.GetBytes((short)param.Layer), 0, Option, 1, 1);
                Array.Copy(BitConverter.GetBytes((param.StartStep)), 0, Option, 2, 2);
                Array.Copy(BitConverter.GetBytes((param.EndStep)), 0, Option, 4, 2);
                Array.Copy(BitConverter.GetBytes((param.SendInterval)), 0, Option, 6, 2);
            }
        }

        public override byte[] MakeCommandBytes()
        {
            // The frame is header plus 8 option bytes plus the footer, with the header produced
            // afresh for each size and offset.
            var raw_data = new byte[Rls2020RequestHeader.MakeHeaderBytes().Length + OPTION_SIZE + RLS2020Constants.Size.FOOTER];

            Array.Copy(Rls2020RequestHeader.MakeHeaderBytes(), raw_data, Rls2020RequestHeader.MakeHeaderBytes().Length);
            Array.Copy(Option, 0, raw_data, Rls2020RequestHeader.MakeHeaderBytes().Length, OPTION_SIZE);
            Array.Copy(RLS2020Constants.Footer.FOOTER, 0, raw_data, Rls2020RequestHeader.MakeHeaderBytes().Length + OPTION_SIZE, RLS2020Constants.Size.FOOTER);

            return raw_data;
        }
    }

    public class RLS2020L2RequestParam
    {
        public byte Operation { get; set; }
        public byte Layer { get; set; }
        public short StartStep { get; set; }
        public short EndStep { get; set; }
        public short SendInterval { get; set; }
        public RLS2020L2RequestParam()
        {

        }
    }


    public class RLS2020L2Response : RLS2020Response
    {
        public UInt16 LayerNumber { get; set; }
        public UInt16 Counter { get; set; }
        public byte[] LevelData { get; set; }

        /// <summary>
        /// The reply is read as response header, two-byte layer number, two-byte counter, level
        /// bytes, then footer; a packet HEADER_RESPONSE + 4 + 10 + FOOTER bytes long yields 10
        /// level bytes. If data is shorter than header, footer and four bytes together, the
        /// negative size makes the raw array allocation throw OverflowException.
        /// </summary>
        public RLS2020L2Response(byte[] data) : base(data)
        {
            byte[] layerNum = new byte[2];
            byte[] cnt = new byte[2];
            byte[] raw = new byte[data.Length - RLS2020Constants.Size.HEADER_RESPONSE - layerNum.Length - cnt.Length - RLS2020Constants.Size.FOOTER];

            System.Array.Copy(data, RLS2020Constants.Size.HEADER_RESPONSE, layerNum, 0, layerNum.Length);
            System.Array.Copy(data, RLS2020Constants.Size.HEADER_RESPONSE + layerNum.Length, cnt, 0, cnt.Length);
            System.Array.Copy(data, RLS2020Constants.Size.HEADER_RESPONSE + layerNum.Length + cnt.Length, raw, 0, data.Length - RLS2020Constants.Size.HEADER_RESPONSE - layerNum.Length - cnt.Length - RLS2020Constants.Size.FOOTER);
            // Both fields arrive big-endian; NetworkToHostOrder swaps them on little-endian hosts,
            // and the cast to UInt16 keeps values above 32767, so bytes 80 00 read as -32768
            // become 32768.
            LayerNumber = (UInt16)IPAddress.NetworkToHostOrder(BitConverter.ToInt16(layerNum, 0));
            Counter = (UInt16)IPAddress.NetworkToHostOrder(BitConverter.ToInt16(cnt, 0));


            // Each level is one byte, so the count equals the payload length and LevelData ends up
            // as a separate copy of raw.
            var rawCount = raw.Length / 1;
            LevelData = new byte[rawCount];
            for (int i = 0; i < rawCount; i++)
            {
                LevelData[i] = raw[i];
            }

        }

    }


}
