/*
 * Event arguments with no payload; the class declares no fields and its constructor does nothing.
 */
using Alvaro.Detector.Laser.RLS2020.Comm.Data;

namespace Alvaro.Detector.Laser.RLS2020.Comm
{
    public class ResponseNoDataEvent : System.EventArgs
    {
        public ResponseNoDataEvent()
        {
        }
    }
}
