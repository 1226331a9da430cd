/*
 * Decodes a payload of one select byte followed by 109 rows of 200 bytes, 21801 bytes in all, into
 * SelectNo and the row-major Data grid. Shorter input throws IndexOutOfRangeException, extra bytes
 * are ignored, and the parameterless constructor leaves Data null.
 */
namespace Alvaro.Detector.Laser.RLS3060.Comm.Data
{
    public class RLS3060DMResponse : RLS3060Response
    {
        public byte SelectNo;
        public byte[,] Data;

        /// <summary>
        /// Constructor for RLS3060DMResponse
        /// </summary>
        public RLS3060DMResponse()
        {
        }

        /// <summary>
        /// Constructor for RLS3060DMResponse
        /// </summary>
        /// <param name="data">data stream received</param>
        public RLS3060DMResponse(byte[] data)
        {
            int offset = 0;
            SelectNo = data[offset];
            offset++;

            Data = new byte[109, 200];
            for (int y = 0; y < 109; y++)
            {
                for (int x = 0; x < 200; x++)
                {
                    Data[y, x] = data[offset];
                    offset++;
                }
            }
        }
    }
}
