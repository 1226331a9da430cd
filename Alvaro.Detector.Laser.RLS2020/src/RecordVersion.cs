using System;

namespace Alvaro.Detector.Laser.RLS2020
{
    /// <summary>
    /// Record file format versions, stored in RecordFileHeader.Reserved2. The value is taken from
    /// the name (8.3.10); files written from this version on hold SettingsData.ObjectHeight.
    /// </summary>
    public static class RecordVersion
    {
        public const UInt16 MORETHAN8310 = 8310;
    }
}
