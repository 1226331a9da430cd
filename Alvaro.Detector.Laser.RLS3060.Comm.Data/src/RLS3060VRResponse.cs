/*
 * Parses a reply payload into a VRConfigure by splitting its ASCII text on null bytes and
 * assigning the first five fields in order.
 */
using System;
using System.Text;

namespace Alvaro.Detector.Laser.RLS3060.Comm.Data
{
    public class RLS3060VRResponse : RLS3060Response {
        public VRConfigure Config;

        public RLS3060VRResponse(byte[] data)
        {
            Config = new VRConfigure();
            string ver = Encoding.ASCII.GetString(data);
            // Fewer than five tokens throws IndexOutOfRangeException, and any tokens past the
            // fifth are ignored.
            string[] token = ver.Split('\0');
            Config.Vender = token[0];
            Config.Product = token[1];
            Config.Version = token[2];
            // Only Version has its trailing newlines trimmed.
            Config.Version = Config.Version.TrimEnd('\n');
            Config.Prototype = token[3];
            Config.SerialNo = token[4];
        }
    }
}
