/*
 * Passes an RLS2020AIResponse to event handlers in a public field, stored by the constructor
 * without a null check.
 */
using Alvaro.Detector.Laser.RLS2020.Comm.Data;

namespace Alvaro.Detector.Laser.RLS2020.Comm
{
    public class AIReceiveEvent : System.EventArgs
    {
        public RLS2020AIResponse AIResponse;
        public AIReceiveEvent(RLS2020AIResponse response)
        {
            AIResponse = response;
        }
    }
}
