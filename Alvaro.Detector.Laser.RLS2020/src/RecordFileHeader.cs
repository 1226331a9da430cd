/*
 * Holds a record file's fixed header as sixteen unsigned 16-bit fields: capture time, collection
 * rate, data counts and reserved words. Clone copies the header.
 */
using System;

namespace Alvaro.Detector.Laser.RLS2020
{
    public class RecordFileHeader:ICloneable
    {
        public UInt16 Year;   // 年(1900年を基準とする)
        public UInt16 Mon;    // 月(1-12)
        public UInt16 Day;    // 日(1-31)
        public UInt16 Hour;   // 時(0-23)
        public UInt16 Min;    // 分(0-59)
        public UInt16 Sec;    // 秒(0-59)
        public UInt16 Fps;                 // モニタデータ収集FPS
        public UInt16 TotalDataNum;        // 総データ数
        public UInt16 PreDataNum;          // 検索前データ数
        public UInt16 Reserved2;           // 予備2(0xFFFF)
        public UInt16 Reserved3;           // 予備3(0xFFFF)
        public UInt16 Reserved4;           // 予備4(0xFFFF)
        public UInt16 Reserved5;           // 予備5(0xFFFF)
        public UInt16 Reserved6;           // 予備6(0xFFFF)
        public UInt16 Reserved7;           // 予備7(0xFFFF)
        public UInt16 Reserved8;           // 予備8(0xFFFF)

        /// <summary>
        /// Every field is a UInt16 value, so MemberwiseClone gives a copy whose fields change
        /// independently of the source.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }
    }
}
