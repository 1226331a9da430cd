/*
 * Builds the frame for a request whose option block is a single byte, the Operation value of an
 * RLS2020SIRequestParam. The constructor fills Option, and MakeCommandBytes then writes the header
 * bytes, that byte and the two-byte terminator.
 */
using System;
using System.Text;

namespace Alvaro.Detector.Laser.RLS2020.Comm.Data
{
    public class RLS2020SIRequest : RLS2020Request
    {
        private static int OPTION_SIZE = 1;

        public RLS2020SIRequestParam SIRequestParam { get; set; }

        public RLS2020SIRequest(RLS2020RequestHeader header, RLS2020SIRequestParam param)
            : base(header)
        {
            SIRequestParam = param;

            Option = new byte[OPTION_SIZE];
            // Copies the first of the Int16's bytes, which on a little-endian host is the
            // Operation value itself.
            Array.Copy(BitConverter.GetBytes((Int16)param.Operation), Option, 1);
        }

        public override byte[] MakeCommandBytes()
        {
            // With a 12-byte header the frame is 12 + 1 + 2 = 15 bytes.
            byte[] commandBuffer = new byte[Rls2020RequestHeader.MakeHeaderBytes().Length + OPTION_SIZE + RLS2020Constants.Size.FOOTER];

            Array.Copy(Rls2020RequestHeader.MakeHeaderBytes(), commandBuffer, Rls2020RequestHeader.MakeHeaderBytes().Length);
            Array.Copy(Option, 0, commandBuffer, Rls2020RequestHeader.MakeHeaderBytes().Length, OPTION_SIZE);
            Array.Copy(RLS2020Constants.Footer.FOOTER, 0, commandBuffer, Rls2020RequestHeader.MakeHeaderBytes().Length + OPTION_SIZE, RLS2020Constants.Size.FOOTER);

            return commandBuffer;
        }
    }

    // CommandParam Class 모음

    /// <summary>
    /// RLS2020 SI 명령 파라메타 입니다.
    /// </summary>
    public class RLS2020SIRequestParam
    {
        public byte Operation { get; set; }

        public RLS2020SIRequestParam(byte enable)
        {
            Operation = enable;
        }
    }
}
