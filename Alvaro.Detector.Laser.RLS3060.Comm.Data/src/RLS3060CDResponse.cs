/*
 * Decodes a payload of eleven consecutive big-endian 16-bit values into a new CDConfigure held in
 * Config, in the same order as the CDConfigure fields. Each value is read as a signed short,
 * swapped to host order and cast to ushort. The cast keeps the bit pattern, so a raw 0xFFFF ends
 * up as 65535.
 */
using System;
using System.Net;

namespace Alvaro.Detector.Laser.RLS3060.Comm.Data
{
    public class RLS3060CDResponse : RLS3060Response
    {
        public CDConfigure Config;

        /// <summary>
        /// Constructor for RLS3060CDResponse
        /// </summary>
        /// <param name="data">data stream received</param>
        public RLS3060CDResponse(byte[] data)
        {
            // buf2 is reused for every field, and Array.Copy overwrites both of its bytes each
            // time, so no value carries into the next field.
            byte[] buf2 = new byte[2];
            Config = new CDConfigure();

            // The offset advances two bytes per field and reaches 22 after Type. Data shorter than
            // 22 bytes makes Array.Copy throw ArgumentException, and bytes past 22 are ignored.
            int offset = 0;

            Array.Copy(data, offset, buf2, 0, 2);
            Config.SituationMode = (ushort)IPAddress.NetworkToHostOrder(BitConverter.ToInt16(buf2, 0));
            offset += 2;

            Array.Copy(data, offset, buf2, 0, 2);
            Config.CustomFlag = (ushort)IPAddress.NetworkToHostOrder(BitConverter.ToInt16(buf2, 0));
            offset += 2;

            Array.Copy(data, offset, buf2, 0, 2);
            Config.MaskEnable = (ushort)IPAddress.NetworkToHostOrder(BitConverter.ToInt16(buf2, 0));
            offset += 2;

            Array.Copy(data, offset, buf2, 0, 2);
            Config.AreaChangeEnable = (ushort)IPAddress.NetworkToHostOrder(BitConverter.ToInt16(buf2, 0));
            offset += 2;

            Array.Copy(data, offset, buf2, 0, 2);
            Config.DirtEnable = (ushort)IPAddress.NetworkToHostOrder(BitConverter.ToInt16(buf2, 0));
            offset += 2;

            Array.Copy(data, offset, buf2, 0, 2);
            Config.DQOutputEnable = (ushort)IPAddress.NetworkToHostOrder(BitConverter.ToInt16(buf2, 0));
            offset += 2;

            Array.Copy(data, offset, buf2, 0, 2);
            Config.AlertCancel = (ushort)IPAddress.NetworkToHostOrder(BitConverter.ToInt16(buf2, 0));
            offset += 2;

            Array.Copy(data, offset, buf2, 0, 2);
            Config.AlertBehindMax = (ushort)IPAddress.NetworkToHostOrder(BitConverter.ToInt16(buf2, 0));
            offset += 2;

            Array.Copy(data, offset, buf2, 0, 2);
            Config.SearchVHeightLimit = (ushort)IPAddress.NetworkToHostOrder(BitConverter.ToInt16(buf2, 0));
            offset += 2;

            Array.Copy(data, offset, buf2, 0, 2);
            Config.DetectVLine = (ushort)IPAddress.NetworkToHostOrder(BitConverter.ToInt16(buf2, 0));
            offset += 2;

            Array.Copy(data, offset, buf2, 0, 2);
            Config.Type = (ushort)IPAddress.NetworkToHostOrder(BitConverter.ToInt16(buf2, 0));
            offset += 2;
        }
    }
}
