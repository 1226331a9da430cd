/*
 * Wraps an RLS2020Response for event handlers in the public Response field, assigned by the
 * constructor without a null check.
 */
using Alvaro.Detector.Laser.RLS2020.Comm.Data;

namespace Alvaro.Detector.Laser.RLS2020.Comm
{
    public class ResponseReceiveEvent : System.EventArgs
    {
        public RLS2020Response Response;
        public ResponseReceiveEvent(RLS2020Response response)
        {
            Response = response;
        }
    }
}
