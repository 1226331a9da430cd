/*
 * Event arguments holding one RLS2020AUResponse; the constructor copies the reference into
 * AUResponse, null included.
 */
using Alvaro.Detector.Laser.RLS2020.Comm.Data;

namespace Alvaro.Detector.Laser.RLS2020.Comm
{
    public class AUReceiveEvent : System.EventArgs
    {
        public RLS2020AUResponse AUResponse;
        public AUReceiveEvent(RLS2020AUResponse response)
        {
            AUResponse = response;
        }
    }
}
