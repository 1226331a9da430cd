/*
 * Builds the byte frame for a request whose option block holds eight bytes taken from an
 * RLS2020LVRequestParam. The constructor packs the parameters into Option once, and
 * MakeCommandBytes then lays out the header bytes, that option block and the two-byte terminator
 * in that order. Changing the parameter object after construction does not change the frame.
 */
using System;
using System.Linq;
using System.Text;

namespace Alvaro.Detector.Laser.RLS2020.Comm.Data
{
    public class RLS2020LVRequest : RLS2020Request
    {
        private static int OPTION_SIZE = 8;

        public RLS2020LVRequestParam LVRequestParam { get; set; }

        public RLS2020LVRequest(RLS2020RequestHeader header, RLS2020LVRequestParam param)
            :base(header)
        {
            LVRequestParam = param;

            Option = new byte[OPTION_SIZE];

            // Option layout: byte 0 Operation, byte 1 Layer, then StartStep, EndStep and
            // SendInterval as two bytes each, high byte first. On a little-endian host GetBytes
            // puts the low byte first, so each step field is reversed: StartStep 300 (0x012C)
            // gives 2C 01, reversed to 01 2C in Option[2..3].
            if (BitConverter.IsLittleEndian)
            {
                // Copying only the first of the Int16's little-endian bytes takes the byte value
                // itself.
                Array.Copy(BitConverter.GetBytes((Int16)param.Operation), Option, 1);
                Array.Copy(BitConverter.GetBytes((Int16)param.Layer), 0, Option, 1, 1);

                byte[] fieldBytes = BitConverter.GetBytes(param.StartStep);
                Array.Reverse(fieldBytes);
                Array.Copy(fieldBytes, 0, Option, 2, 2);

                fieldBytes = BitConverter.GetBytes(param.EndStep);
                Array.Reverse(fieldBytes);
                Array.Copy(fieldBytes, 0, Option, 4, 2);

                fieldBytes = BitConverter.GetBytes(param.SendInterval);
                Array.Reverse(fieldBytes);
                Array.Copy(fieldBytes, 0, Option, 6, 2);
            }
            else
            {
                Array.Copy(BitConverter.GetBytes((Int16)param.Operation), Option, 1);
                Array.Copy(BitConverter.GetBytes((Int16)param.Layer), 0, Option, 1, 1);
                // Big-endian hosts already give the high byte first, so the step fields are copied
                // without reversing.
                Array.Copy(BitConverter.GetBytes(param.StartStep), 0, Option, 2, 2);
                Array.Copy(BitConverter.GetBytes(param.EndStep), 0, Option, 4, 2);
                Array.Copy(BitConverter.GetBytes(param.SendInterval), 0, Option, 6, 2);
            }
        }

        public override byte[] MakeCommandBytes()
        {
            // Length is header length plus 8 option bytes plus 2 terminator bytes; every
            // MakeHeaderBytes call rebuilds the header array.
            byte[] commandBuffer = new byte[Rls2020RequestHeader.MakeHeaderBytes().Length + OPTION_SIZE + RLS2020Constants.Size.FOOTER];

            Array.Copy(Rls2020RequestHeader.MakeHeaderBytes(), commandBuffer, Rls2020RequestHeader.MakeHeaderBytes().Length);
            Array.Copy(Option, 0, commandBuffer, Rls2020RequestHeader.MakeHeaderBytes().Length, OPTION_SIZE);
            Array.Copy(RLS2020Constants.Footer.FOOTER, 0, commandBuffer, Rls2020RequestHeader.MakeHeaderBytes().Length + OPTION_SIZE, RLS2020Constants.Size.FOOTER);

            return commandBuffer;
        }
    }

    /// <summary>
    /// RLS2020 LV 명령 파라메타 입니다.
    /// </summary>
    public class RLS2020LVRequestParam
    {
        
        public byte Operation { get; set; }
        public byte Layer { get; set; }
        public Int16 StartStep { get; set; }
        public Int16 EndStep { get; set; }
        public Int16 SendInterval { get; set; }

        public RLS2020LVRequestParam()
        {
        }
    }
}
