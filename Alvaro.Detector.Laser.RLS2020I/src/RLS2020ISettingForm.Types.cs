/*
 * Declares the event-handler delegate signatures and the small enums the settings form uses for
 * detection-area editing modes, pages, timers and display units.
 */
using System.Windows.Forms;

namespace Alvaro.Detector.Laser.RLS2020
{
    public partial class RLS2020ISettingForm : Form
    {
        public delegate void SaveClickedEventHandler(object sender, SettingFormSaveClicked e);

        public delegate void UpdateAreaEventHandler(object sender, SettingFormUpdateArea e);

        /// <summary>
        /// Only the point mode writes; the line mode and the three square modes suffixed S, M and L
        /// erase.
        /// </summary>
        protected enum DetectionAreaMode
        {
            AREA_WRITE_POINT = 0, //点
            AREA_ERASE_LINE = 1, //線
            AREA_ERASE_SQ_S = 2, //四角
            AREA_ERASE_SQ_M = 3,
            AREA_ERASE_SQ_L = 4
        }

        private enum PAGE
        {
            DETECT_SETTING1 = 0,
            DETECTAREA_SETTING1 = 1,
            MASKAREA_SETTING = 2
        }

        protected enum TimerNo
        {
            UPDATE_SENSING = 0
        }

        /// <summary>
        /// Meter is value 0 and Feet is value 1.
        /// </summary>
        protected enum Units
        {
            METER = 0,
            FEET = 1
        }
    }
}
