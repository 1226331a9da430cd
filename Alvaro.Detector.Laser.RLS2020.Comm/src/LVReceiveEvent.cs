/*
 * Passes an RLS2020LVResponse to handlers through LVResponse; the constructor only assigns the
 * given reference.
 */
using Alvaro.Detector.Laser.RLS2020.Comm.Data;

namespace Alvaro.Detector.Laser.RLS2020.Comm
{
    public class LVReceiveEvent : System.EventArgs
    {
        public RLS2020LVResponse LVResponse;
        public LVReceiveEvent(RLS2020LVResponse response)
        {
            LVResponse = response;
        }
    }
}
