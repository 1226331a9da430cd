/*
 * Supplies the key strings under which SearchUsrConfFileLegacy reads and writes each user setting,
 * plus nested enums giving numeric codes for setting values. Nearly every key string equals its
 * own field name; RELAY_OUT_SELECT_WALLTA and RELAY_OUT_SELECT_MAINTETA carry text ending in TP
 * instead, and STATE_UNABLE holds a single character. The keys are public static fields rather
 * than constants, so reassigning one at run time changes the key that every later load or save
 * uses.
 */
namespace Alvaro.Detector.Laser.RLS2020
{
    public class SEARCHUSR_NAMES
    {
        /// <summary>
        /// Its value is a one-character marker rather than its own name, unlike the other keys
        /// here.
        /// </summary>
        public static string STATE_UNABLE = "@";
        public static string STATE_SETTING_CUSTOM = "STATE_SETTING_CUSTOM";
        public static string STATE_SETTING_SITUATION = "STATE_SETTING_SITUATION";
        public static string STATE_MASK_ENABLE = "STATE_MASK_ENABLE";
        public static string STATE_MASK_TIME = "STATE_MASK_TIME";
        public static string STATE_MASK_RATE = "STATE_MASK_RATE";
        public static string STATE_MASK_SENS = "STATE_MASK_SENS";
        public static string STATE_AREA_CHANGE_ENABLE = "STATE_AREA_CHANGE_ENABLE";
        public static string STATE_AREA_CHANGE_TIME = "STATE_AREA_CHANGE_TIME";
        public static string STATE_AREA_CHANGE_SENS = "STATE_AREA_CHANGE_SENS";
        public static string STATE_DIRT_ENABLE = "STATE_DIRT_ENABLE";
        public static string STATE_DIRT_DETECT_TIME = "STATE_DIRT_DETECT_TIME";
        public static string STATE_DIRT_RATE = "STATE_DIRT_RATE";
        public static string STATE_DIRT_SENS = "STATE_DIRT_SENS";
        public static string STATE_DQ_OUTPUT_ENABLE = "STATE_DQ_OUTPUT_ENABLE";
        public static string STATE_DQ_OUTPUT_DELAY_TIME = "STATE_DQ_OUTPUT_DELAY_TIME";

        public static string AREA_DISTANCE_WIDTH = "AREA_DISTANCE_WIDTH";
        public static string AREA_DISTANCE_HEIGHT = "AREA_DISTANCE_HEIGHT";
        public static string URG_REAL_DISTANCE = "URG_REAL_DISTANCE";
        public static string AREA_OFFSET = "AREA_OFFSET";
        public static string AREA_AUTO_REFRESH = "AREA_AUTO_REFRESH";

        public static string SEARCH_BORDER_SENS = "SEARCH_BORDER_SENS";
        public static string SEARCH_INTERVAL_ENABLE = "SEARCH_INTERVAL_ENABLE";
        public static string SEARCH_V_HEIGHT_LIMIT = "SEARCH_V_HEIGHT_LIMIT";
        public static string SEARCH_H_RADIUS_LIMIT = "SEARCH_H_RADIUS_LIMIT";
        public static string SEARCH_BAD_ENV = "SEARCH_BAD_ENV";
        public static string SEARCH_STEP_RESOLUTION = "SEARCH_STEP_RESOLUTION";

        public static string DETECT_TYPE = "DETECT_TYPE";
        public static string DETECT_MOB_SIZE_MIN = "DETECT_MOB_SIZE_MIN";
        public static string DETECT_MOB_SIZE_MAX = "DETECT_MOB_SIZE_MAX";
        public static string DETECT_V_LINE = "DETECT_V_LINE";
        public static string DETECT_ALERT_MOB_SIZE = "DETECT_ALERT_MOB_SIZE";
        public static string DETECT_ALERT_MOB_JUDGE_TIME = "DETECT_ALERT_MOB_JUDGE_TIME";
        public static string DETECT_ALERT_MOB_JUD_TIME_H = "DETECT_ALERT_MOB_JUD_TIME_H";
        public static string DETECT_ALERT_MOB_JUD_TIME_M = "DETECT_ALERT_MOB_JUD_TIME_M";
        public static string DETECT_ALERT_MOB_JUD_TIME_L = "DETECT_ALERT_MOB_JUD_TIME_L";
        public static string DETECT_V_MOB_HEIGHT = "DETECT_V_MOB_HEIGHT";
        public static string DETECT_MASK_ENABLE = "DETECT_MASK_ENABLE";
        public static string DETECT_MASK_FILE_SELECT = "DETECT_MASK_FILE_SELECT";
        public static string DETECT_V_ANIMAL = "DETECT_V_ANIMAL";
        public static string DETECT_H_ALERT_SENS = "DETECT_H_ALERT_SENS";
        public static string DETECT_ALERT_MOB_ALARM_TIME = "DETECT_ALERT_MOB_ALARM_TIME";

        public static string GENERIC_TR_INTERVAL = "GENERIC_TR_INTERVAL";
        public static string GENERIC_ANY_ID_ENABLE = "GENERIC_ANY_ID_ENABLE";
        public static string GENERIC_SENSOR_ID = "GENERIC_SENSOR_ID";
        public static string GENERIC_STOP_CD_DELAY_TIME = "GENERIC_STOP_CD_DELAY_TIME";
        public static string GENERIC_TA_SELECT = "GENERIC_TA_SELECT";
        public static string GENERIC_DM_ENABLE = "GENERIC_DM_ENABLE";

        public static string RELAY_OUT_SELECT_A1 = "RELAY_OUT_SELECT_A1";
        public static string RELAY_OUT_SELECT_A2 = "RELAY_OUT_SELECT_A2";
        public static string RELAY_OUT_SELECT_B1 = "RELAY_OUT_SELECT_B1";
        public static string RELAY_OUT_SELECT_B2 = "RELAY_OUT_SELECT_B2";
        public static string RELAY_OUT_SELECT_TR = "RELAY_OUT_SELECT_TR";
        public static string RELAY_OUT_SELECT_DQ = "RELAY_OUT_SELECT_DQ";
        public static string RELAY_OUT_SELECT_SO = "RELAY_OUT_SELECT_SO";
        public static string RELAY_OUT_SELECT_AM = "RELAY_OUT_SELECT_AM";
        public static string RELAY_OUT_SELECT_AR = "RELAY_OUT_SELECT_AR";
        /// <summary>
        /// The field name ends in TA but the key text ends in TP, so files hold
        /// RELAY_OUT_SELECT_WALLTP, which SearchUsrConfFileLegacy keeps in RelayOutSelectWALLTP.
        /// </summary>
        public static string RELAY_OUT_SELECT_WALLTA = "RELAY_OUT_SELECT_WALLTP";
        /// <summary>
        /// Same pattern: this TA-named field writes and reads the key RELAY_OUT_SELECT_MAINTETP,
        /// which SearchUsrConfFileLegacy keeps in RelayOutSelectMAINETP.
        /// </summary>
        public static string RELAY_OUT_SELECT_MAINTETA = "RELAY_OUT_SELECT_MAINTETP";
        public static string RELAY_OUT_SELECT_DM = "RELAY_OUT_SELECT_DM";
        public static string RELAY_OUT_SELECT_INPUT = "RELAY_OUT_SELECT_INPUT";

        public static string RELAY_OUT1_NO_ENABLE = "RELAY_OUT1_NO_ENABLE";
        public static string RELAY_OUT2_NO_ENABLE = "RELAY_OUT2_NO_ENABLE";
        public static string RELAY_OUT3_NO_ENABLE = "RELAY_OUT3_NO_ENABLE";

        public static string RELAY_INPUT_MODE = "RELAY_INPUT_MODE";
        public static string RELAY_INPUT_JUDGE_TIMES = "RELAY_INPUT_JUDGE_TIMES";

        public static string URG_NEW_FILTER_METHOD = "URG_NEW_FILTER_METHOD";

        #region Setting

        /// <summary>
        /// Members count up from INDOOR = 0, so INWALL = 1, INTHROW = 2 and OUTDOOR = 3; inserting
        /// a member mid-list renumbers every member after it, and stored codes would then map to
        /// different situations.
        /// </summary>
        public enum SETTING_SITUATION
        {
            INDOOR = 0,
            INWALL,
            INTHROW,
            OUTDOOR
        }
        /// <summary>
        /// Same implicit numbering: V = 0, H = 1, TONNEL = 2, AUTO = 3.
        /// </summary>
        public enum SETTING_ALERT_MODE
        {
            V = 0,
            H,
            TONNEL,
            AUTO
        }
        /// <summary>
        /// The codes run opposite to the names: HIGH = 0, MIDDLE = 1, LOW = 2, so a lower code
        /// means a higher setting.
        /// </summary>
        public enum SETTING_SENS
        {
            HIGH = 0,
            MIDDLE,
            LOW
        }
        /// <summary>
        /// Kept as string constants rather than an enum, so they can be compared directly with the
        /// text in the string field UrgRealDistance; being const, their values are compiled into
        /// any code that uses them.
        /// </summary>
        public class SETTING_URGREALDISTANCE
        {
            public const string DISTANCE_20M = "20000";
            public const string DISTANCE_30M = "30000";
        }
        /// <summary>
        /// DISABLE = 0 and ENABLE = 1.
        /// </summary>
        public enum SETTING_ENABLEDISABLE
        {
            DISABLE = 0,
            ENABLE = 1
        }
        /// <summary>
        /// NC = 0 and NO = 1.
        /// </summary>
        public enum SETTING_CONTACT
        {
            NC = 0,
            NO = 1
        }
        /// <summary>
        /// Each combination has its own sequential code, not OR-ed bit flags: T1_T2 is 4, T1_T3 5,
        /// T2_T3 6 and T1_T2_T3 7, while T1 | T2 gives 3, which is T3. Test for a terminal by
        /// comparing against the members, not with bit masks.
        /// </summary>
        public enum SETTING_TRIGGERTERMINAL
        {
            NONE = 0,
            T1,
            T2,
            T3,
            T1_T2,
            T1_T3,
            T2_T3,
            T1_T2_T3
        }
        /// <summary>
        /// DISABLE = 0, ENABLE = 1, ENHANCED = 2, INDOOR = 3.
        /// </summary>
        public enum SETTING_BADENV
        {
            DISABLE = 0,
            ENABLE,
            ENHANCED,
            INDOOR
        }
        /// <summary>
        /// NOACTION = 0 through AREASET = 3, in declaration order.
        /// </summary>
        public enum SETTING_RELAYINPUTMODE
        {
            NOACTION = 0,
            OUTPUT_TERMINAL,
            CHANGE_MASKALLOCATE,
            AREASET
        }
        /// <summary>
        /// Starts at NORMAL = 1, so HIGH = 2 and VERY_HIGH = 3; a zero value, such as
        /// default(SETTING_BORDERSENS), matches no named member.
        /// </summary>
        public enum SETTING_BORDERSENS
        {
            NORMAL = 1,
            HIGH,
            VERY_HIGH
        }
        /// <summary>
        /// STEP380 = 0 and STEP760 = 1.
        /// </summary>
        public enum SETTING_RESOLUTION
        {
            STEP380 = 0,
            STEP760
        }
        #endregion
    }
}
