namespace Alvaro.Detector.Laser.RLS3060
{
    /// <summary>
    /// Pixデータクラス
    /// </summary>
    public class PixData
    {
        /// <summary>
        /// Filled with 128 entries when read from the initial file.
        /// </summary>
        public GaussElem[] Gauss;

        /// <summary>
        /// Pixデータクラスコンストラクタ
        /// </summary>
        public PixData()
        {
        }
    }
}
