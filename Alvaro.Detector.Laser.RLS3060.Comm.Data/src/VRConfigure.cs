/*
 * Holds five descriptive strings and implements ICloneable by copying each reference into a new
 * instance. That gives an independent copy because .NET strings are immutable.
 */
namespace Alvaro.Detector.Laser.RLS3060.Comm.Data
{
    public class VRConfigure : System.ICloneable
    {
        public string Vender;
        public string Product;
        public string Version;
        public string Prototype;
        public string SerialNo;

        public object Clone()
        {
            VRConfigure VRConf = new VRConfigure();

            VRConf.Vender = this.Vender;
            VRConf.Product = this.Product;
            VRConf.Version = this.Version;
            VRConf.Prototype = this.Prototype;
            VRConf.SerialNo = this.SerialNo;

            return VRConf;
        }
    }
}
