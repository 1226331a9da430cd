/*
 * Splits an exact 8-byte header into an ASCII identifier, a two-character ASCII command type and a
 * big-endian 16-bit length. Any other length leaves Identifier and CommandType null and Length 0.
 */
using System;
using System.Text;
using System.Net;

namespace Alvaro.Detector.Laser.RLS3060.Comm.Data
{
    public class RLS3060ResponseHeader
    {
        public string Identifier { get; set; }
        public string CommandType { get; set; }
        public Int16 Length { get; set; }

        /// <summary>
        /// Constructor for RLS3060ResponseHeader
        /// </summary>
        /// <param name="header">Recieve data</param>
        public RLS3060ResponseHeader(byte[] header)
        {
            if (header.Length != 8)
            {
            }
            else
            {
                int offset = 0;
                byte[] buf = new byte[8];

                // The identifier length comes from RLS3060Constants.Identifier.URG and is followed
                // by one skipped byte. With four more bytes for command type and length, the
                // layout fits in 8 bytes only when that identifier is at most 3 bytes long.
                Array.Copy(header, offset, buf, 0, RLS3060Constants.Identifier.URG.Length);
                Identifier = Encoding.ASCII.GetString(buf, 0, RLS3060Constants.Identifier.URG.Length);
                offset += RLS3060Constants.Identifier.URG.Length;

                offset++;

                Array.Copy(header, offset, buf, 0, 2);
                CommandType = Encoding.ASCII.GetString(buf, 0, 2);
                offset += 2;

                Array.Copy(header, offset, buf, 0, 2);
                Length = IPAddress.NetworkToHostOrder( BitConverter.ToInt16(buf, 0));
                offset += 2;
            }
        }
    }
}
