/*
 * Declares the nested enums and the two delegate types of the partial settings form; the delegates
 * carry the empty EventArgs subclasses as event data.
 */
using System.Windows.Forms;
namespace Alvaro.Detector.Laser.RLS3060
{
	public partial class RLS3060LSettingForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Inside this form the simple name TabPage means this enum, hiding
		/// System.Windows.Forms.TabPage.
		/// </summary>
		private enum TabPage
		{
			DETECT_SETTING1,
			DETECTAREA_SETTING1,
			MASKAREA_SETTING
		}

		protected enum TimerNo
		{
			UPDATE_SENSING
		}

		public delegate void SaveClickedEventHandler(object sender, SettingFormSaveClicked e);

		public delegate void UpdateAreaEventHandler(object sender, SettingFormUpdateArea e);

		protected enum DetectionAreaMode
		{
			AREA_WRITE_POINT,
			AREA_ERASE_LINE,
			AREA_ERASE_SQ_S,
			AREA_ERASE_SQ_M,
			AREA_ERASE_SQ_L
		}

		protected enum Units
		{
			METER,
			FEET
		}
	}
}
