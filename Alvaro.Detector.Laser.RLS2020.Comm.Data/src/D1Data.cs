/*
 * Builds an eight-byte option block for a request from an operation, a layer, a step range and a
 * send interval, and frames it between the header bytes and the fixed footer. All encoding happens
 * in the constructor, so later changes to D1RequestParam do not reach Option, and MakeCommandBytes
 * only joins the parts. Two-byte fields are written most significant byte first.
 */
using System;


namespace Alvaro.Detector.Laser.RLS2020.Comm.Data
{
    public class RLS2020D1Request : RLS2020Request
    {
        private static int OPTION_SIZE = 8;

        public RLS2020D1RequestParam D1RequestParam { get; set; }
        public RLS2020D1Request(RLS2020RequestHeader header, RLS2020D1RequestParam param) : base(header)
        {
            D1RequestParam = param;
            Option = new byte[OPTION_SIZE];

            // On a little-endian host BitConverter puts the low byte first, so each short is
            // reversed before copying; StartStep 300 (0x012C) comes out as 2C 01 and is stored as
            // 01 2C at offsets 2 and 3.
            if (BitConverter.IsLittleEndian)
            {
                // Only the first byte of the two-byte array is copied, which on this branch is the
                // low byte, so the whole byte value lands at offset 0 and the layer at offset 1.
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
            // The frame is header length plus 8 plus the footer size, and MakeHeaderBytes is
            // called again for every size and offset, so it must return the same length each time.
            var raw_data = new byte[Rls2020RequestHeader.MakeHeaderBytes().Length + OPTION_SIZE + RLS2020Constants.Size.FOOTER];

            Array.Copy(Rls2020RequestHeader.MakeHeaderBytes(), raw_data, Rls2020RequestHeader.MakeHeaderBytes().Length);
            Array.Copy(Option, 0, raw_data, Rls2020RequestHeader.MakeHeaderBytes().Length, OPTION_SIZE);
            Array.Copy(RLS2020Constants.Footer.FOOTER, 0, raw_data, Rls2020RequestHeader.MakeHeaderBytes().Length + OPTION_SIZE, RLS2020Constants.Size.FOOTER);

            return raw_data;
        }

    }

    public class RLS2020D1RequestParam
    {
        public byte Operation { get; set; }
        public byte Layer { get; set; }
        public short StartStep { get; set; }
        public short EndStep { get; set; }
        public short SendInterval { get; set; }
        public RLS2020D1RequestParam()
        {

        }
    }
}
