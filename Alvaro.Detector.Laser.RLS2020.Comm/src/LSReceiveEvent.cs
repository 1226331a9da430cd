/*
 * Event arguments carrying an RLS2020LSResponse, which the constructor places, null included, in
 * the public LSResponse field.
 */
using Alvaro.Detector.Laser.RLS2020.Comm.Data;

namespace Alvaro.Detector.Laser.RLS2020.Comm
{
    public class LSReceiveEvent : System.EventArgs
    {
        public RLS2020LSResponse LSResponse;
        public LSReceiveEvent(RLS2020LSResponse response)
        {
            LSResponse = response;
        }
    }
}
