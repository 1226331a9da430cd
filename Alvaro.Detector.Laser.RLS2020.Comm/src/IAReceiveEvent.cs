/*
 * Event arguments holding an RLS2020IAResponse; the constructor stores the passed reference in
 * IAResponse unchecked.
 */
using Alvaro.Detector.Laser.RLS2020.Comm.Data;

namespace Alvaro.Detector.Laser.RLS2020.Comm
{
    public class IAReceiveEvent : System.EventArgs
    {
        public RLS2020IAResponse IAResponse;
        public IAReceiveEvent(RLS2020IAResponse response)
        {
            IAResponse = response;
        }
    }
}
