/*
 * Encodes an eight-byte option block (operation, layer, start step, end step, send interval) for a
 * request and frames it as header, option and footer. The constructor encodes once, so
 * MakeCommandBytes reflects the parameter values passed at construction.
 */
using System;

namespace Alvaro.Detector.Laser.RLS2020.Comm.Data
{
    public class RLS2020D2Request : RLS2020Request
    {
        private static int OPTION_SIZE = 8;

        public RLS2020D2RequestParam D2RequestParam { get; set; }
        public RLS2020D2Request(RLS2020RequestHeader header, RLS2020D2RequestParam param) : base(header)
        {
            D2RequestParam = param;
            Option = new byte[OPTION_SIZE];

            // Steps and interval go out big-endian; on a little-endian host each two-byte array is
            // reversed, so EndStep 1000 (0x03E8) is written as 03 E8 at offsets 4 and 5.
            if (BitConverter.IsLittleEndian)
            {
                // Copying one byte of the short keeps its low byte here, which holds the full byte
                // value.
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
            // The frame length is header plus 8 plus the footer, and the three Array.Copy calls
            // fill those regions in that order.
            var raw_data = new byte[Rls2020RequestHeader.MakeHeaderBytes().Length + OPTION_SIZE + RLS2020Constants.Size.FOOTER];

            Array.Copy(Rls2020RequestHeader.MakeHeaderBytes(), raw_data, Rls2020RequestHeader.MakeHeaderBytes().Length);
            Array.Copy(Option, 0, raw_data, Rls2020RequestHeader.MakeHeaderBytes().Length, OPTION_SIZE);
            Array.Copy(RLS2020Constants.Footer.FOOTER, 0, raw_data, Rls2020RequestHeader.MakeHeaderBytes().Length + OPTION_SIZE, RLS2020Constants.Size.FOOTER);

            return raw_data;
        }

    }

    public class RLS2020D2RequestParam
    {
        public byte Operation { get; set; }
        public byte Layer { get; set; }
        public short StartStep { get; set; }
        public short EndStep { get; set; }
        public short SendInterval { get; set; }
        public RLS2020D2RequestParam()
        {

        }
    }
}
