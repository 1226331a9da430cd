/*
 * Holds the fixed byte sizes and ASCII byte sequences used to frame request and response messages:
 * a two-byte identifier, a one-byte newline separator after each header field, and a two-byte
 * terminator. HEADER_RESPONSE adds these sizes into the six-byte response header length that the
 * response parsers cut from the front of each frame.
 */
using System.Text;

namespace Alvaro.Detector.Laser.RLS2020.Comm.Data
{
    /// <summary>
    /// 상수값 모음 입니다.
    /// </summary>
    public static class RLS2020Constants
    {
        public static class Size
        {
            public static readonly int SECTION = 1;
            public static readonly int IDENTIFIER = 2;
            public static readonly int COMMAND = 2;
            public static readonly int RESULT = 2;
            public static readonly int CHECKSUM = 2;
            public static readonly int FOOTER = 2;

            /// <summary>
            /// 2 + 1 + 2 + 1 = 6 bytes: identifier, separator, command, separator.
            /// </summary>
            public static readonly int HEADER_RESPONSE
                = Size.IDENTIFIER + Size.SECTION + Size.COMMAND + Size.SECTION;
        }

        public static class Section
        {
            /// <summary>
            /// Each get returns a new array from Encoding.ASCII.GetBytes, so a caller that writes
            /// into it does not change later reads; the length equals Size.SECTION.
            /// </summary>
            public static byte[] SECTION
            {
                get { return Encoding.ASCII.GetBytes("\n"); }
            }
        }

        public static class Footer
        {
            public static byte[] FOOTER
            {
                get { return Encoding.ASCII.GetBytes("\n\r"); }
            }
        }

        public static class Identifier
        {
            public static byte[] REQUEST
            {
                get { return Encoding.ASCII.GetBytes("RQ"); }
            }

            public static byte[] RESPONSE
            {
                get { return Encoding.ASCII.GetBytes("RS"); }
            }

            public static byte[] DATARESPONSE
            {
                get { return Encoding.ASCII.GetBytes("DT"); }
            }
        }
    }
}
