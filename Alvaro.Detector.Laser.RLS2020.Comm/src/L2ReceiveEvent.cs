/*
 * Wraps an RLS2020L2Response for event handlers; the constructor assigns it to L2Response without
 * a null check.
 */
using Alvaro.Detector.Laser.RLS2020.Comm.Data;

namespace Alvaro.Detector.Laser.RLS2020.Comm
{
    public class L2ReceiveEvent : System.EventArgs
    {
        public RLS2020L2Response L2Response;
        public L2ReceiveEvent(RLS2020L2Response response)
        {
            L2Response = response;
        }
    }
}
