/*
 * Gives each key of the device's user settings file a named string field whose value is spelled
 * exactly like the field, so code that reads or writes a NAME/VALUE line can name a key without a
 * bare literal. The keys are in alphabetical order, and SearchUsrConfFileLegacy holds the same
 * settings as one field each.
 */
namespace Alvaro.Detector.Laser.RLS3060
{
	/// <summary>
	/// Key names in the device's search_usr.conf (NAME&lt;TAB&gt;VALUE lines).
	/// </summary>
	public class SEARCHUSR_NAMES
	{
		/// <summary>
		/// Its SearchUsrConfFileLegacy field is AlertBehindMax, and the other keys map the same
		/// way, with the words joined in mixed case.
		/// </summary>
		public static string ALERT_BEHIND_MAX = "ALERT_BEHIND_MAX";
		public static string ALERT_H4_CYCLE_TIME = "ALERT_H4_CYCLE_TIME";
		public static string AREA_TYPE = "AREA_TYPE";
		public static string DETECT_MASK_ENABLE = "DETECT_MASK_ENABLE";
		public static string DETECT_MASK_FILE_SELECT = "DETECT_MASK_FILE_SELECT";
		public static string DETECT_V_LINE = "DETECT_V_LINE";
		public static string FOGCUT_TA_ENABLE = "FOGCUT_TA_ENABLE";
		/// <summary>
		/// The IO settings form takes this value as text, labelled as 0 or 2.0 to 180.0 seconds.
		/// </summary>
		public static string FOGCUT_TA_OFF_DELAY_TIME = "FOGCUT_TA_OFF_DELAY_TIME";
		public static string GENERIC_ANY_ID_ENABLE = "GENERIC_ANY_ID_ENABLE";
		public static string GENERIC_DM_ENABLE = "GENERIC_DM_ENABLE";
		/// <summary>
		/// The IO settings form offers nine choices for this key, from not used through parallel,
		/// serial, UDP and TCP input and output.
		/// </summary>
		public static string GENERIC_ENABLE = "GENERIC_ENABLE";
		/// <summary>
		/// The IO settings form limits this value to 0 to 22.
		/// </summary>
		public static string GENERIC_MODE = "GENERIC_MODE";
		public static string GENERIC_SENSOR_ID = "GENERIC_SENSOR_ID";
		public static string GENERIC_STOP_CD_DELAY_TIME = "GENERIC_STOP_CD_DELAY_TIME";
		public static string GENERIC_TA_ENABLE = "GENERIC_TA_ENABLE";
		public static string GENERIC_TCP_IP = "GENERIC_TCP_IP";
		/// <summary>
		/// The IO settings form lets both ports, and the TCP timeout, range from 0 to 65535.
		/// </summary>
		public static string GENERIC_TCP_PORT = "GENERIC_TCP_PORT";
		public static string GENERIC_TCP_TIMEOUT = "GENERIC_TCP_TIMEOUT";
		public static string GENERIC_TR_INTERVAL = "GENERIC_TR_INTERVAL";
		public static string GENERIC_UDP_IP = "GENERIC_UDP_IP";
		public static string GENERIC_UDP_PORT = "GENERIC_UDP_PORT";
		public static string GENERIC_UDP_SEND_MAX = "GENERIC_UDP_SEND_MAX";
		public static string OBJECT_ALERT_TIME = "OBJECT_ALERT_TIME";
		public static string REDSCAN_SETTIG_FILE_SH = "REDSCAN_SETTIG_FILE_SH";
		public static string RELAYTERM_AB_MOBALERT_PERMIT = "RELAYTERM_AB_MOBALERT_PERMIT";
		/// <summary>
		/// The IO settings form limits this value to 0 to 127, and its label gives 0 as a normal
		/// relay.
		/// </summary>
		public static string RELAYTERM_AB_NC_USE = "RELAYTERM_AB_NC_USE";
		public static string SEARCH_H_INTERVAL_ENABLE = "SEARCH_H_INTERVAL_ENABLE";
		public static string SEARCH_H_RADIUS_LIMIT = "SEARCH_H_RADIUS_LIMIT";
		public static string SEARCH_V_HEIGHT_LIMIT = "SEARCH_V_HEIGHT_LIMIT";
		public static string STATE_AREA_CHANGE_ENABLE = "STATE_AREA_CHANGE_ENABLE";
		public static string STATE_AREA_CHANGE_RATE = "STATE_AREA_CHANGE_RATE";
		public static string STATE_AREA_CHANGE_TIME = "STATE_AREA_CHANGE_TIME";
		public static string STATE_DIRT_DETECT_TIME = "STATE_DIRT_DETECT_TIME";
		public static string STATE_DIRT_ENABLE = "STATE_DIRT_ENABLE";
		public static string STATE_DIRT_RATE = "STATE_DIRT_RATE";
		public static string STATE_DIRT_SENS = "STATE_DIRT_SENS";
		public static string STATE_DQ_OUTPUT_DELAY_TIME = "STATE_DQ_OUTPUT_DELAY_TIME";
		public static string STATE_DQ_OUTPUT_ENABLE = "STATE_DQ_OUTPUT_ENABLE";
		public static string STATE_MASK_ENABLE = "STATE_MASK_ENABLE";
		public static string STATE_MASK_RATE = "STATE_MASK_RATE";
		public static string STATE_MASK_SENS = "STATE_MASK_SENS";
		public static string STATE_MASK_TIME = "STATE_MASK_TIME";
		public static string STATE_SETTING_CUSTOM = "STATE_SETTING_CUSTOM";
		public static string STATE_SETTING_SITUATION = "STATE_SETTING_SITUATION";
		public static string URG_MAX_DISTANCE = "URG_MAX_DISTANCE";
		public static string VER_INFO = "VER_INFO";
	}
}
