/*
 * Supplies RLS3060 byte constants: the ASCII "URG" identifier and a one-byte null section marker.
 */
using System.Text;

namespace Alvaro.Detector.Laser.RLS3060.Comm.Data
{
    public static class RLS3060Constants
    {
        public static class Identifier
        {
            /// <summary>
            /// Each read builds a new array, so callers may change it without affecting other
            /// reads.
            /// </summary>
            public static byte[] URG { get { return Encoding.ASCII.GetBytes("URG"); } }
        }

        public static class Section
        {
            public static byte[] SECTION { get { return Encoding.ASCII.GetBytes("\0"); } }
        }
    }
}
