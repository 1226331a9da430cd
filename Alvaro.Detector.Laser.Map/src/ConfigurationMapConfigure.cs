/*
 * Adds configuration-map view settings to the base map settings; both constructors reset flags and
 * cut offsets to false or zero and create a new color set.
 */
namespace Alvaro.Detector.Laser.Map
{
    public class ConfigurationMapConfigure : MapConfigure
    {
        public bool MouseOnView;
        public bool DrawFillDetectionArea;
        /// <summary>
        /// Neither constructor sets this, so it starts at zero.
        /// </summary>
        public int TotalStep;
        public int CutX;
        public int CutY;
        public ConfigurationMapColors ConfigMapColors;

        public ConfigurationMapConfigure() : base()
        {
            MouseOnView = false;
            DrawFillDetectionArea = false;
            ConfigMapColors = new ConfigurationMapColors();

            CutX = 0;
            CutY = 0;
        }

        /// <summary>
        /// Only the source's map data and drawing settings pass to the base; its flags, offsets and
        /// colors are not copied.
        /// </summary>
        public ConfigurationMapConfigure(ConfigurationMapConfigure mapConfig) : base(mapConfig.MapData, mapConfig.MapDrawingConfig)
        {
            MouseOnView = false;
            DrawFillDetectionArea = false;
            ConfigMapColors = new ConfigurationMapColors();
            CutX = 0;
            CutY = 0;
        }
    }
}
