using System;

namespace Alvaro.Detector.Laser.RLS2020
{
    /// <summary>
    /// The device's network interface settings as ImExportXML stores them.
    /// </summary>
    public class NetworkInterfaceFile : ICloneable
    {
        public object Clone()
        {
            return this.MemberwiseClone();
        }
    }
}
