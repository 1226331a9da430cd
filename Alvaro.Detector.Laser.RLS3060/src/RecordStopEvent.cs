/*
 * Event argument for a recording stop; it carries no extra data.
 */
using System;

namespace Alvaro.Detector.Laser.RLS3060
{
    /// <summary>
    /// RecordStop用イベント引数クラス
    /// </summary>
    public class RecordStopEvent : EventArgs
    {
        public RecordStopEvent()
        {
        }
    }
}
