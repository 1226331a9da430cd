/*
 * Decodes a payload into unsigned 16-bit values, one per two big-endian bytes. An odd trailing
 * byte is dropped, so 9 bytes give 4 values, and an empty payload gives an empty array.
 */
using System;
using System.Net;

namespace Alvaro.Detector.Laser.RLS3060.Comm.Data
{
    public class RLS3060RDResponse : RLS3060Response
    {
        public ushort[] Distance;

        /// <summary>
        /// Constructor for RLS3060RDResponse
        /// </summary>
        /// <param name="data">data stream received</param>
        public RLS3060RDResponse(byte[] data)
        {
            Distance = new ushort[data.Length / 2];

            int offset = 0;
            for (int i = 0; i < Distance.Length; i++)
            {
                Distance[i] = (ushort)IPAddress.NetworkToHostOrder(BitConverter.ToInt16(data, offset));
                offset += 2;
            }

        }
    }
}
