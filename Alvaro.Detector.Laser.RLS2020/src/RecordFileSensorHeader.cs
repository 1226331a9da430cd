/*
 * Holds three text fields about the collecting device, each paired with a UInt16 size field, and
 * copies itself through Clone.
 */
using System;

namespace Alvaro.Detector.Laser.RLS2020
{
    public class RecordFileSensorHeader:ICloneable
    {
        public UInt16 ModelSize;             // 収集データ装置タイプサイズ
        public String Model;                 // 収集データ装置タイプ(制御装置のタイプ)
        public UInt16 VersionSize;           // 収集データバージョンサイズ
        public String Version;               // 収集データバージョン(制御装置の制御S/Wのバージョン)
        public UInt16 SerialSize;            // 収集データ製造番号サイズ
        public String Serial;                // 収集データ製造番号(制御装置の製造番号)

        /// <summary>
        /// The copy shares the String references, but strings are immutable, so reassigning a field
        /// on one object leaves the other unchanged.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }
    }
}
