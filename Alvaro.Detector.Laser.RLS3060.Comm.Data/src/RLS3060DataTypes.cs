/*
 * Provides two-letter string tags the same width as the two-character CommandType that
 * RLS3060ResponseHeader decodes. AC, CD, CT, DM, HA, IA, LV, MO, PR and RD match the names of the
 * response classes in this namespace.
 */
namespace Alvaro.Detector.Laser.RLS3060.Comm.Data
{
    public class RLS3060DataTypes
    {
        public static string RD { get { return "RD"; } }
        public static string LV { get { return "LV"; } }
        public static string FG { get { return "FG"; } }
        public static string MO { get { return "MO"; } }
        public static string HA { get { return "HA"; } }
        public static string SC { get { return "SC"; } }
        public static string AC { get { return "AC"; } }
        public static string PR { get { return "PR"; } }
        public static string VR { get { return "VR"; } }
        public static string LG { get { return "LG"; } }
        public static string IA { get { return "IA"; } }
        public static string CM { get { return "CM"; } }
        public static string GC { get { return "GC"; } }
        public static string CD { get { return "CD"; } }
        public static string CT { get { return "CT"; } }
        public static string DM { get { return "DM"; } }

        /// <summary>
        /// Size is 2, the byte count of one tag when encoded as ASCII.
        /// </summary>
        public static readonly int Size = sizeof(System.UInt16);
    }
}
