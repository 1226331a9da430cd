/*
 * Decodes a payload of seven big-endian signed 32-bit integers into a new URGParam held in Param,
 * and lets URGParam be copied through ICloneable.
 */
using System;
using System.Net;

namespace Alvaro.Detector.Laser.RLS3060.Comm.Data
{
    public class URGParam : System.ICloneable
    {
        public int MinDistance;
        public int MaxDistance;
        public int AreaResolution;
        public int MinAngle;
        public int MaxAngle;
        public int CenterStep;
        public int ScanSpeed;

        /// <summary>
        /// All seven fields are ints, so this copy is fully independent of the source.
        /// </summary>
        public object Clone()
        {
            URGParam Param = new URGParam();

            Param.MinDistance = this.MinDistance;
            Param.MaxDistance = this.MaxDistance;
            Param.AreaResolution = this.AreaResolution;
            Param.MinAngle = this.MinAngle;
            Param.MaxAngle = this.MaxAngle;
            Param.CenterStep = this.CenterStep;
            Param.ScanSpeed = this.ScanSpeed;

            return Param;
        }
    }

    public class RLS3060PRResponse : RLS3060Response
    {
        public 	URGParam Param;	

        /// <summary>
        /// Constructor for URG_PARAM structure
        /// </summary>
        /// <param name="data">data stream received</param>
        public RLS3060PRResponse(byte[] data)
        {
            byte[] buf4 = new byte[4];

            Param = new URGParam();

            // Fields sit at offsets 0, 4, 8, 12, 16, 20 and 24 in declaration order. Data must
            // therefore hold at least 28 bytes, or Array.Copy throws ArgumentException, and
            // anything after byte 27 is ignored.
            int offset = 0;
            // Each value passes through buf4, so BitConverter reads exactly four bytes in machine
            // order. NetworkToHostOrder then swaps them on a little-endian host, giving a
            // big-endian decode on any host.
            Array.Copy(data, offset, buf4, 0, 4);
            Param.MinDistance = IPAddress.NetworkToHostOrder( BitConverter.ToInt32(buf4, 0));
            offset += 4;

            Array.Copy(data, offset, buf4, 0, 4);
            Param.MaxDistance = IPAddress.NetworkToHostOrder(BitConverter.ToInt32(buf4, 0));
            offset += 4;

            Array.Copy(data, offset, buf4, 0, 4);
            Param.AreaResolution = IPAddress.NetworkToHostOrder(BitConverter.ToInt32(buf4, 0));
            offset += 4;

            Array.Copy(data, offset, buf4, 0, 4);
            Param.MinAngle = IPAddress.NetworkToHostOrder(BitConverter.ToInt32(buf4, 0));
            offset += 4;

            Array.Copy(data, offset, buf4, 0, 4);
            Param.MaxAngle = IPAddress.NetworkToHostOrder(BitConverter.ToInt32(buf4, 0));
            offset += 4;

            Array.Copy(data, offset, buf4, 0, 4);
            Param.CenterStep = IPAddress.NetworkToHostOrder(BitConverter.ToInt32(buf4, 0));
            offset += 4;

            Array.Copy(data, offset, buf4, 0, 4);
            Param.ScanSpeed = IPAddress.NetworkToHostOrder(BitConverter.ToInt32(buf4, 0));
            offset += 4;

        }
    }
}
