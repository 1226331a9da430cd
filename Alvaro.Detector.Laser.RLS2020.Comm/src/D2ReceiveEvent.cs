/*
 * Hands an RLS2020D2Response to event handlers through D2Response; the constructor assigns it with
 * no validation.
 */
using Alvaro.Detector.Laser.RLS2020.Comm.Data;

namespace Alvaro.Detector.Laser.RLS2020.Comm
{
    public class D2ReceiveEvent : System.EventArgs
    {
        public RLS2020D2Response D2Response;
        public D2ReceiveEvent(RLS2020D2Response response)
        {
            D2Response = response;
        }
    }
}
