using System;
using System.Collections.Generic;

namespace Alvaro.Detector.Laser.RLS3060.Comm.Data
{
    /// <summary>
    /// LV reply: one level value per byte, copied as is. Level therefore has exactly data.Length
    /// entries.
    /// </summary>
    public class RLS3060LVResponse : RLS3060Response
    {
        public byte[] Level;

        /// <summary>
        /// Constructor for RLS3060LVResponse
        /// </summary>
        /// <param name="data">data stream received</param>
        public RLS3060LVResponse(byte[] data)
        {
            Level = new byte[data.Length / 1];

            data.CopyTo(Level, 0);
        }
    }
}
