/*
 * Encodes an eight-byte option block (operation, layer, start step, end step, send interval) for a
 * request and frames it, and parses a reply into a layer number, a counter and a run of two-byte
 * distance values. The request is encoded once in its constructor; the reply is sliced at fixed
 * offsets after the response header and read big-endian.
 */
using System;
using System.Net;

namespace Alvaro.Detector.Laser.RLS2020.Comm.Data
{
    public class RLS2020RDRequest : RLS2020Request
    {
        private static int OPTION_SIZE = 8;

        public RLS2020RDRequestParam RDRequestParam { get; set; }
        public RLS2020RDRequest(RLS2020RequestHeader header, RLS2020RDRequestParam param) : base(header)
        {
            RDRequestParam = param;
            Option = new byte[OPTION_SIZE];

            // Steps and interval are stored big-endian; a little-endian host reverses each array,
            // so StartStep 1 becomes 00 01 at offsets 2 and 3.
            if (BitConverter.IsLittleEndian)
            {
                // Copying one byte of the short keeps its low byte here, which carries the full
                // byte value.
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
            // The frame is header plus 8 option bytes plus the footer.
            var raw_data = new byte[Rls2020RequestHeader.MakeHeaderBytes().Length + OPTION_SIZE + RLS2020Constants.Size.FOOTER];

            Array.Copy(Rls2020RequestHeader.MakeHeaderBytes(), raw_data, Rls2020RequestHeader.MakeHeaderBytes().Length);
            Array.Copy(Option, 0, raw_data, Rls2020RequestHeader.MakeHeaderBytes().Length, OPTION_SIZE);
            Array.Copy(RLS2020Constants.Footer.FOOTER, 0, raw_data, Rls2020RequestHeader.MakeHeaderBytes().Length + OPTION_SIZE, RLS2020Constants.Size.FOOTER);

            return raw_data;
        }

    }

    public class RLS2020RDRequestParam
    {
        public byte Operation { get; set; }
        public byte Layer { get; set; }
        public short StartStep { get; set; }
        public short EndStep { get; set; }
        public short SendInterval { get; set; }
        public RLS2020RDRequestParam()
        {

        }
    }


    public class RLS2020RDResponse : RLS2020Response
    {
        public UInt16 LayerNumber { get; set; }
        public UInt16 Counter { get; set; }
        public UInt16[] DistanceData { get; set; }

        /// <summary>
        /// Layout read: response header, two-byte layer number, two-byte counter, distance bytes,
        /// footer. The raw buffer is one byte longer than the copied payload, so its last byte
        /// stays zero.
        /// </summary>
        public RLS2020RDResponse(byte[] data) : base(data)
        {
            byte[] layerNum = new byte[2];
            byte[] cnt = new byte[2];
            byte[] raw = new byte[data.Length - RLS2020Constants.Size.HEADER_RESPONSE - layerNum.Length - cnt.Length - RLS2020Constants.Size.FOOTER+1];

            System.Array.Copy(data, RLS2020Constants.Size.HEADER_RESPONSE, layerNum, 0, layerNum.Length);
            System.Array.Copy(data, RLS2020Constants.Size.HEADER_RESPONSE + layerNum.Length, cnt, 0, cnt.Length);
            System.Array.Copy(data, RLS2020Constants.Size.HEADER_RESPONSE + layerNum.Length + cnt.Length, raw, 0, data.Length - RLS2020Constants.Size.HEADER_RESPONSE - layerNum.Length - cnt.Length - RLS2020Constants.Size.FOOTER);
            LayerNumber = (UInt16)IPAddress.NetworkToHostOrder(BitConverter.ToInt16(layerNum, 0));
            Counter = (UInt16)IPAddress.NetworkToHostOrder(BitConverter.ToInt16(cnt, 0));


            // Payload 10 bytes gives raw length 11 and 5 distances, with the zero byte unused;
            // payload 11 gives raw length 12 and 6 distances, the last one built from the final
            // payload byte as high byte and the zero as low byte.
            var rawCount = raw.Length / 2;
            DistanceData = new UInt16[rawCount];
            byte[] dist = new byte[2];
            for (int i = 0; i < rawCount; i++)
            {
                System.Array.Copy(raw, i*2, dist, 0, 2);
                // Each pair is big-endian and cast to UInt16, so 01 F4 gives 500 and FF FF gives
                // 65535.
                DistanceData[i] = (UInt16)IPAddress.NetworkToHostOrder(BitConverter.ToInt16(dist, 0));
            }

        }
    }
}
