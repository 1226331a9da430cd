/*
 * Carries an RLS2020CMResponse to handlers; the constructor only assigns the given reference to
 * the public CMResponse field.
 */
using Alvaro.Detector.Laser.RLS2020.Comm.Data;

namespace Alvaro.Detector.Laser.RLS2020.Comm
{
    public class CMReceiveEvent : System.EventArgs
    {
        public RLS2020CMResponse CMResponse;
        public CMReceiveEvent(RLS2020CMResponse response)
        {
            CMResponse = response;
        }
    }
}
