/*
 * Event arguments for an RLS2020DMResponse; the constructor puts the reference, null included,
 * into DMResponse.
 */
using Alvaro.Detector.Laser.RLS2020.Comm.Data;

namespace Alvaro.Detector.Laser.RLS2020.Comm
{
    public class DMReceiveEvent : System.EventArgs
    {
        public RLS2020DMResponse DMResponse;
        public DMReceiveEvent(RLS2020DMResponse response)
        {
            DMResponse = response;
        }
    }
}
