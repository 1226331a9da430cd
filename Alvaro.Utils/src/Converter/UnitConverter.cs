/*
 * Converts between metres and feet and between millimetres and inches by multiplying by a fixed
 * factor one way and dividing by the same factor the other way, so each pair round-trips up to
 * floating-point error.
 */
namespace Alvaro.Utils.Converter
{
    /// <summary>
    /// 単位変換ツール
    /// </summary>
    public static class UnitConverter
    {
        /// <summary>
        /// Example: MeterToFeet(2) returns 2 * 3.2808339 = 6.5616678.
        /// </summary>
        private static double FEET_PER_METER = 3.2808339;       //1m = 3.2808339ft
        private static double INCH_PER_MIRIMETER = 0.03937;     //1mm = 0.03937in


        /// <summary>
        /// mをftに変換
        /// </summary>
        public static double MeterToFeet(double meter)
        {
            return meter * FEET_PER_METER;
        }


        /// <summary>
        /// mmをinに変換
        /// </summary>
        public static double MiriMeterToInch(double mirimeter)
        {
            return mirimeter * INCH_PER_MIRIMETER;
        }


        /// <summary>
        /// ftをmに変換
        /// </summary>
        public static double FeetToMeter(double feet)
        {
            return feet / FEET_PER_METER;
        }


        /// <summary>
        /// inをmmに変換
        /// </summary>
        public static double InchToMiriMeter(double inch)
        {
            // Dividing by the rounded factor, InchToMiriMeter(1) gives about 25.40005 rather than
            // exactly 25.4.
            return inch / INCH_PER_MIRIMETER;
        }
    }
}
