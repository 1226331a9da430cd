/*
 * Event arguments wrapping an RLS2020MOResponse; the constructor stores it unchecked in the public
 * MOResponse field.
 */
using Alvaro.Detector.Laser.RLS2020.Comm.Data;

namespace Alvaro.Detector.Laser.RLS2020.Comm
{
    public class MOReceiveEvent : System.EventArgs
    {
        public RLS2020MOResponse MOResponse;
        public MOReceiveEvent(RLS2020MOResponse response)
        {
            MOResponse = response;
        }
    }
}
