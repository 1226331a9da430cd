/*
 * Empty event arguments that Recording raises through RecordingStopped after Stop saves the record
 * file.
 */
using System;

namespace Alvaro.Detector.Laser.RLS2020
{
    public class RecordingStoppedEvent : EventArgs
    {
        public RecordingStoppedEvent()
        {
        }
    }
}
