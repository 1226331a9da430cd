/*
 * Decodes a payload of five big-endian 16-bit settings followed by an ASCII file name into a
 * CTConfigure held in RLS3060CTResponse.Config. CTConfigure also implements ICloneable so callers
 * can keep an independent copy.
 */
using System;
using System.Text;
using System.Net;

namespace Alvaro.Detector.Laser.RLS3060.Comm.Data
{
    public class CTConfigure : System.ICloneable
    {
        public ushort SearchHRadiusLimit;
        public ushort DMaskEnable;
        public ushort DMaskMode;
        public ushort DMaskZoneSelect;
        public ushort DMaskFileSelect;
        public string DMaskFileName;

        /// <summary>
        /// Copying DMaskFileName by reference is enough for independence because .NET strings are
        /// immutable.
        /// </summary>
        public object Clone()
        {
            CTConfigure CTConf = new CTConfigure();

            CTConf.SearchHRadiusLimit= this.SearchHRadiusLimit;
            CTConf.DMaskEnable = this.DMaskEnable;
            CTConf.DMaskMode = this.DMaskMode;
            CTConf.DMaskZoneSelect = this.DMaskZoneSelect;
            CTConf.DMaskFileSelect = this.DMaskFileSelect;
            CTConf.DMaskFileName = this.DMaskFileName;

            return CTConf;
        }
    }

    public class RLS3060CTResponse : RLS3060Response
    {
        public CTConfigure Config;

        /// <summary>
        /// Constructor for RLS3060CTResponse structure
        /// </summary>
        /// <param name="data">data stream received</param>
        public RLS3060CTResponse(byte[] data)
        {
            byte[] buf2 = new byte[2];
            Config = new CTConfigure();

            // The five numeric fields occupy bytes 0 to 9. Each is read as a signed short,
            // converted from network order and cast to ushort, so data needs at least 10 bytes or
            // Array.Copy throws.
            int offset = 0;

            Array.Copy(data, offset, buf2, 0, 2);
            Config.SearchHRadiusLimit = (ushort)IPAddress.NetworkToHostOrder(BitConverter.ToInt16(buf2, 0));
            offset += 2;

            Array.Copy(data, offset, buf2, 0, 2);
            Config.DMaskEnable = (ushort)IPAddress.NetworkToHostOrder(BitConverter.ToInt16(buf2, 0));
            offset += 2;

            Array.Copy(data, offset, buf2, 0, 2);
            Config.DMaskMode = (ushort)IPAddress.NetworkToHostOrder(BitConverter.ToInt16(buf2, 0));
            offset += 2;

            Array.Copy(data, offset, buf2, 0, 2);
            Config.DMaskZoneSelect = (ushort)IPAddress.NetworkToHostOrder(BitConverter.ToInt16(buf2, 0));
            offset += 2;

            Array.Copy(data, offset, buf2, 0, 2);
            Config.DMaskFileSelect = (ushort)IPAddress.NetworkToHostOrder(BitConverter.ToInt16(buf2, 0));
            offset += 2;

            // Everything from byte 10 to the end becomes the file name. With exactly 10 bytes the
            // name is an empty string. Bytes above 0x7F decode as '?' under Encoding.ASCII, and
            // trailing zero bytes stay in the string as null characters.
            byte[] buf = new byte[data.Length - offset];
            Array.Copy(data, offset, buf, 0, data.Length - offset);
            Config.DMaskFileName = Encoding.ASCII.GetString(buf);
            offset += data.Length - offset;
        }
    }
}
