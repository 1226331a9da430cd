/*
 * Event arguments wrapping an RLS2020D1Response, which the constructor stores unchecked in the
 * public D1Response field.
 */
using Alvaro.Detector.Laser.RLS2020.Comm.Data;

namespace Alvaro.Detector.Laser.RLS2020.Comm
{
    public class D1ReceiveEvent : System.EventArgs
    {
        public RLS2020D1Response D1Response;
        public D1ReceiveEvent(RLS2020D1Response response)
        {
            D1Response = response;
        }
    }
}
