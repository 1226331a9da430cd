/*
 * Decodes an area-configuration payload into a new AreaConfiguration held in AreaConfig. The
 * payload is read front to back as big-endian 32-bit integers in a fixed order. BitConverter reads
 * each one in machine order, and IPAddress.NetworkToHostOrder then converts it to host order.
 */
using System;
using System.Net;

namespace Alvaro.Detector.Laser.RLS3060.Comm.Data
{
    public class RLS3060ACResponse : RLS3060Response
    {
        public AreaConfiguration AreaConfig;

        /// <summary>
        /// Constructor for RLS3060ACResponse
        /// </summary>
        /// <param name="data">data stream received</param>
        public RLS3060ACResponse(byte[] data)
        {
            byte[] buf4 = new byte[4];
            byte[] buf8 = new byte[8];
            AreaConfig = new AreaConfiguration();

            // Five scalars fill bytes 0 to 19, the four Angle values fill 20 to 35, the four Width
            // values fill 36 to 51 and six more scalars fill 52 to 75. Data therefore must hold at
            // least 76 bytes, or Array.Copy throws ArgumentException.
            int offset = 0;

            Array.Copy(data, offset, buf4, 0, 4);
            AreaConfig.AreaType = IPAddress.NetworkToHostOrder(BitConverter.ToInt32(buf4, 0));
            offset += 4;

            // Only the first four bytes of buf8 are ever filled and read, since ToInt32 consumes
            // four bytes. The value is decoded as signed and then cast to ulong.
            Array.Copy(data, offset, buf8, 0, 4);
            AreaConfig.StartStep = (ulong)IPAddress.NetworkToHostOrder(BitConverter.ToInt32(buf8, 0));
            offset += 4;

            Array.Copy(data, offset, buf8, 0, 4);
            AreaConfig.EndStep = (ulong)IPAddress.NetworkToHostOrder(BitConverter.ToInt32(buf8, 0));
            offset += 4;

            Array.Copy(data, offset, buf8, 0, 4);
            AreaConfig.Distance = (ulong)IPAddress.NetworkToHostOrder(BitConverter.ToInt32(buf8, 0));
            offset += 4;
            // Any distance other than 30000 or 50000 is replaced by 30000, so a received 40000 or
            // 0 is stored as 30000.
            if (AreaConfig.Distance != 30000 && AreaConfig.Distance != 50000)
            {
                AreaConfig.Distance = 30000;
            }

            Array.Copy(data, offset, buf8, 0, 4);
            AreaConfig.StartDistance = (ulong)IPAddress.NetworkToHostOrder(BitConverter.ToInt32(buf8, 0));
            offset += 4;

            // Angle and Width always get exactly four entries, whatever the payload length.
            AreaConfig.Angle = new int[4];
            for (int i = 0; i < AreaConfig.Angle.Length; i++)
            {
                Array.Copy(data, offset, buf4, 0, 4);
                AreaConfig.Angle[i] = IPAddress.NetworkToHostOrder(BitConverter.ToInt32(buf4, 0));
                offset += 4;
            }

            AreaConfig.Width = new ulong[4];
            for (int i = 0; i < AreaConfig.Width.Length; i++)
            {
                Array.Copy(data, offset, buf8, 0, 4);
                AreaConfig.Width[i] = (ulong)IPAddress.NetworkToHostOrder(BitConverter.ToInt32(buf8, 0));
                offset += 4;
            }

            Array.Copy(data, offset, buf4, 0, 4);
            AreaConfig.AlertType = IPAddress.NetworkToHostOrder(BitConverter.ToInt32(buf4, 0));
            offset += 4;

            Array.Copy(data, offset, buf4, 0, 4);
            AreaConfig.ObjectSize = IPAddress.NetworkToHostOrder(BitConverter.ToInt32(buf4, 0));
            offset += 4;

            Array.Copy(data, offset, buf4, 0, 4);
            AreaConfig.DetectSens = IPAddress.NetworkToHostOrder(BitConverter.ToInt32(buf4, 0));
            offset += 4;

            Array.Copy(data, offset, buf4, 0, 4);
            AreaConfig.AutoRefresh = IPAddress.NetworkToHostOrder(BitConverter.ToInt32(buf4, 0));
            offset += 4;

            Array.Copy(data, offset, buf4, 0, 4);
            AreaConfig.EasyMode = IPAddress.NetworkToHostOrder(BitConverter.ToInt32(buf4, 0));
            offset += 4;

            Array.Copy(data, offset, buf8, 0, 4);
            AreaConfig.Offset = (ulong)IPAddress.NetworkToHostOrder(BitConverter.ToInt32(buf8, 0));
            offset += 4;
        }
    }
}
