/*
 * Base request holding a header and an option block, joining header bytes, option bytes and the
 * fixed footer into one frame. Subclasses fill Option in their constructors and either reuse this
 * method or override it.
 */
using System;

namespace Alvaro.Detector.Laser.RLS2020.Comm.Data
{
    public class RLS2020Request
    {
        public RLS2020RequestHeader Rls2020RequestHeader { get; set; }
        public byte[] Option { get; set; }
        public RLS2020Request()
        {

        }

        public RLS2020Request(RLS2020RequestHeader header)
        {
            Rls2020RequestHeader = header;
        }

        public RLS2020Request(RLS2020RequestHeader header, byte[] option)
        {
            Rls2020RequestHeader = header;
            Option = option;
        }

        public virtual byte[] MakeCommandBytes()
        {
            // Both the header and Option must be set, or this throws NullReferenceException; the
            // frame is header length plus Option.Length plus the footer size, and MakeHeaderBytes
            // is called for each offset, so its length must not change between calls.
            var raw_data = new byte[Rls2020RequestHeader.MakeHeaderBytes().Length + Option.Length + RLS2020Constants.Size.FOOTER];

            Array.Copy(Rls2020RequestHeader.MakeHeaderBytes(), raw_data, Rls2020RequestHeader.MakeHeaderBytes().Length);
            Array.Copy(Option, 0, raw_data, Rls2020RequestHeader.MakeHeaderBytes().Length, Option.Length);
            Array.Copy(RLS2020Constants.Footer.FOOTER, 0, raw_data, Rls2020RequestHeader.MakeHeaderBytes().Length + Option.Length, RLS2020Constants.Size.FOOTER);

            return raw_data;
        }
    }
}
