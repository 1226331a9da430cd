/*
 * Carries one parsed event code to subscribers of the receive event.
 */
using System;

namespace Alvaro.Detector.Laser.RLS2020.Comm
{
    public class EventCodeReceiveEvent : EventArgs
    {
        public EventCode EventCd;

        public EventCodeReceiveEvent(EventCode code)
        {
            EventCd = code;
        }
    }
}
