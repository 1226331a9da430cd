/*
 * Splits a six-byte response header into its two-byte identifier (bytes 0 to 1) and two-byte
 * command (bytes 3 to 4), skipping the separator bytes at 2 and 5.
 */
using System;

namespace Alvaro.Detector.Laser.RLS2020.Comm.Data
{
    public class RLS2020ResponseHeader
    {
        public byte[] Identifier { get; set; }
        public byte[] Command { get; set; }

        public RLS2020ResponseHeader(byte[] header)
        {
            // Any other length leaves Identifier and Command null rather than throwing.
            if (header.Length == RLS2020Constants.Size.HEADER_RESPONSE)
            {
                Identifier = new byte[RLS2020Constants.Size.IDENTIFIER];
                Command = new byte[RLS2020Constants.Size.COMMAND];

                Array.Copy(header, Identifier, RLS2020Constants.Size.IDENTIFIER);
                Array.Copy(header, RLS2020Constants.Size.IDENTIFIER + RLS2020Constants.Size.SECTION, Command, 0, RLS2020Constants.Size.COMMAND);
            }
        }
    }
}
