/*
 * Event arguments carrying an RLS2020SIResponse, which the constructor stores unchecked in the
 * public SIResponse field.
 */
using Alvaro.Detector.Laser.RLS2020.Comm.Data;

namespace Alvaro.Detector.Laser.RLS2020.Comm
{
    public class SIReceiveEvent : System.EventArgs
    {
        public RLS2020SIResponse SIResponse;
        public SIReceiveEvent(RLS2020SIResponse response)
        {
            SIResponse = response;
        }
    }
}
