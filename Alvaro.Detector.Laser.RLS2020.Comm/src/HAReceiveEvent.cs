/*
 * Carries an RLS2020HAResponse in the public HAResponse field, assigned as given by the sole
 * constructor.
 */
using Alvaro.Detector.Laser.RLS2020.Comm.Data;

namespace Alvaro.Detector.Laser.RLS2020.Comm
{
    public class HAReceiveEvent : System.EventArgs
    {
        public RLS2020HAResponse HAResponse;
        public HAReceiveEvent(RLS2020HAResponse response)
        {
            HAResponse = response;
        }
    }
}
