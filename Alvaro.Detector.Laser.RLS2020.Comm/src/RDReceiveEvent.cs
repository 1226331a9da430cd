/*
 * Event arguments holding an RLS2020RDResponse; the constructor copies the reference, null
 * included, into RDResponse.
 */
using Alvaro.Detector.Laser.RLS2020.Comm.Data;

namespace Alvaro.Detector.Laser.RLS2020.Comm
{
    public class RDReceiveEvent : System.EventArgs
    {
        public RLS2020RDResponse RDResponse;
        public RDReceiveEvent(RLS2020RDResponse response)
        {
            RDResponse = response;
        }
    }
}
