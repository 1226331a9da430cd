/*
 * Converts millimetres to feet or inches and back with two fixed factors; millimetres to feet goes
 * through metres by first dividing by 1000.
 */
namespace Alvaro.Utils.Unit
{
    /// <summary>
    /// 単位変換
    /// </summary>
    public static class UnitExchange
    {
        /// <summary>1メートルあたりのフィート数</summary>
        const double METER2FEET = 3.2808339;

        /// <summary>1ミリメートルあたりのインチ数</summary>
        const double MIRI2INCH = 0.03937;

        /// <summary>ミリメートルをフィートに変換</summary>
        public static double Miri2Feet(double miri)
        {
            // Example: Miri2Feet(1500) = 1.5 * 3.2808339 = 4.92125085.
            return miri / 1000.0 * METER2FEET;
        }

        /// <summary>ミリメートルをインチに変換</summary>
        public static double Miri2Inch(double miri)
        {
            return miri * MIRI2INCH;
        }

        /// <summary>フィートをミリメートルに変換</summary>
        public static double Feet2Miri(double feet)
        {
            return feet / METER2FEET * 1000.0;
        }

        /// <summary>インチをミリメートルに変換</summary>
        public static double Inch2Miri(double inch)
        {
            // Because the factor is rounded, Inch2Miri(1) gives about 25.40005.
            return inch / MIRI2INCH;
        }
    }
}
