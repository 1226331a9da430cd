/*
 * Carries an RLS2020PIResponse to event handlers in PIResponse, assigned by the constructor with
 * no validation.
 */
using Alvaro.Detector.Laser.RLS2020.Comm.Data;

namespace Alvaro.Detector.Laser.RLS2020.Comm
{
    public class PIReceiveEvent : System.EventArgs
    {
        public RLS2020PIResponse PIResponse;
        public PIReceiveEvent(RLS2020PIResponse response)
        {
            PIResponse = response;
        }
    }
}
