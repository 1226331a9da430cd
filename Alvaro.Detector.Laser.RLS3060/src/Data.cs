/*
 * Holds shared data and constants for the RLS3060 detector plugin. These are a small SavingData
 * record, folder and file-name strings, a resource lookup for user-facing text, a container for
 * one detector's scan arrays and configuration objects, and byte codes for mask areas. Nothing
 * here does I/O; the Directories strings end in a separator, so names from RLS3060Names can be
 * appended directly. RLS3060CustomRes sends every text property through one ResourceManager, built
 * on first use and read with the culture in its Culture property. RLS3060Data's constructor
 * allocates its configuration objects, while its scan arrays start null until assigned.
 */
using Alvaro.Detector.Laser.RLS3060.Comm.Data;

namespace Alvaro.Detector.Laser.RLS3060
{
    /// <summary>
    /// Plain mutable holder with public fields and no validation; callers read and write Counter
    /// and the arrays directly.
    /// </summary>
    public class SavingData
    {
        /// <summary>
        /// Set to 0 by the constructor; no code in this class changes it afterward.
        /// </summary>
        public int Counter;
        /// <summary>
        /// The scan's RD distances and L1 levels, null when not saved.
        /// </summary>
        public ushort[] Distance;
        /// <summary>
        /// Assigned independently of Distance, so nothing here keeps the two arrays the same
        /// length; code that pairs index i of each should check both lengths.
        /// </summary>
        public byte[] Level;
        public SavingData()
        {
            // This matches the value an int field already has by default, so removing the line
            // would not change behavior.
            Counter = 0;
        }
    }

    /// <summary>
    /// Holds only static path strings, so an instance carries no state and the public constructor
    /// gives nothing beyond what the static fields already provide.
    /// </summary>
    public class Directories
    {
        public Directories()
        {

        }
        /// <summary>
        /// FTP paths use forward slashes and end with one, so FTP_CONFTEST + FILENAME_SEARCH_CONF
        /// gives /conf_test/search.conf with no extra separator needed.
        /// </summary>
        public static string FTP_ROOT = "/";
        public static string FTP_CONFTEST = "/conf_test/";
        /// <summary>
        /// Local paths use backslashes, have no drive or leading separator and so are relative, and
        /// end with a separator; for example SETTINGS + FILENAME_SEARCH_CONF gives
        /// plugin\detector\rls3060\settings\search.conf.
        /// </summary>
        public static string MODEL = "plugin\\detector\\rls3060\\model\\";
        public static string SETTINGS = "plugin\\detector\\rls3060\\settings\\";

    }

    /// <summary>
    /// Bare file names with no folder part, to be joined to a folder string. Like the Directories
    /// fields they are public static, not const or readonly, so an assignment anywhere changes the
    /// name every later reader sees.
    /// </summary>
    public static class RLS3060Names
    {
        /// <summary>
        /// The three conf names differ only in their suffix, and no lookup ties them together, so
        /// code must pick the exact field it needs.
        /// </summary>
        public static string FILENAME_SEARCH_CONF = "search.conf";
        public static string FILENAME_SEARCH_USER_CONF = "search_usr.conf";
        public static string FILENAME_SEARCH_CUSTOM_CONF = "search_custom.conf";
        public static string FILENAME_SEARCH_INFO = "search.info";
        public static string FILENAME_SEARCH_INIT = "search.init";
        public static string FILENAME_SEARCH_SETTING = "search.setting";
        /// <summary>
        /// Stored with its leading dot, so it is appended to a base name rather than used alone; a
        /// base name scan becomes scan.3060record.
        /// </summary>
        public static string EXTENSION_RECORD = ".3060record";
        public static string FILENAME_NETWORK_INTERFACES = "ifconfig.mpc52fec0";
        public static string FILENAME_NETWORK_GATEWAY = "mygate";
        /// <summary>
        /// The four mask file names differ only in the digit 1 to 4; there is no array here, so
        /// code choosing a file by mask number must map the number to the field itself.
        /// </summary>
        public static string FILENAME_SEARCH_MASK1 = "search1.mask";
        public static string FILENAME_SEARCH_MASK2 = "search2.mask";
        public static string FILENAME_SEARCH_MASK3 = "search3.mask";
        public static string FILENAME_SEARCH_MASK4 = "search4.mask";
    }

    /// <summary>
    /// Gives typed access to localized strings: each string property asks the shared
    /// ResourceManager for one fixed key, and Culture selects the language for all of them. It has
    /// only static members plus an internal constructor, so it is used through the class name.
    /// </summary>
    class RLS3060CustomRes
    {

        /// <summary>
        /// Null until ResourceManager is first read, then reused for every lookup in this class.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;

        /// <summary>
        /// Null until Culture is set; passing a null culture makes ResourceManager.GetString use
        /// the calling thread's current UI culture.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal RLS3060CustomRes()
        {
        }

        /// <summary>
        /// The attribute only hides this from normal editor completion; it stays callable and gives
        /// code the cached manager for lookups by other keys.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                // Builds the manager only on first use, so later property reads share one instance
                // and the resource sets it caches.
                if (object.ReferenceEquals(resourceMan, null))
                {
                    // The base name must match the full name of the embedded resource in this
                    // assembly; if no resource set can be found, GetString throws
                    // MissingManifestResourceException rather than returning null.
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Alvaro.Detector.Laser.RLS3060.RLS3060CustomRes", typeof(RLS3060CustomRes).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        /// <summary>
        /// Setting this changes every later lookup through every property here, since all of them
        /// pass resourceCulture; set it before reading strings, not after.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        /// <summary>
        /// Each property is a one-line lookup by its own key. GetString returns null when the
        /// resource set exists but has no entry for the key in any culture of the fallback chain,
        /// so a missing entry shows up as a null string rather than an error.
        /// </summary>
        internal static string INFO_IPADDRESS
        {
            get
            {
                return ResourceManager.GetString("INFO_IPADDRESS", resourceCulture);
            }
        }

        internal static string INFO_MODEL
        {
            get
            {
                return ResourceManager.GetString("INFO_MODEL", resourceCulture);
            }
        }

        internal static string INFO_SERIALNO
        {
            get
            {
                return ResourceManager.GetString("INFO_SERIALNO", resourceCulture);
            }
        }

        internal static string INFO_VERSION
        {
            get
            {
                return ResourceManager.GetString("INFO_VERSION", resourceCulture);
            }
        }

        /// <summary>
        /// Only the key string is matched against the resource file, so the property can be renamed
        /// freely, but the key must stay as the resource entry spells it.
        /// </summary>
        internal static string MESSAGE_ALREADY_IMPORTED
        {
            get
            {
                return ResourceManager.GetString("MESSAGE_ALREADY_IMPORTED", resourceCulture);
            }
        }

        internal static string MESSAGE_COMMAND_TIMEOUT
        {
            get
            {
                return ResourceManager.GetString("MESSAGE_COMMAND_TIMEOUT", resourceCulture);
            }
        }

        internal static string MESSAGE_DETECTOR_VERSION_INVALID
        {
            get
            {
                return ResourceManager.GetString("MESSAGE_DETECTOR_VERSION_INVALID", resourceCulture);
            }
        }

        internal static string MESSAGE_ENTER_VALID_DATA
        {
            get
            {
                return ResourceManager.GetString("MESSAGE_ENTER_VALID_DATA", resourceCulture);
            }
        }

        internal static string MESSAGE_FAILED_SAVE_SETTING
        {
            get
            {
                return ResourceManager.GetString("MESSAGE_FAILED_SAVE_SETTING", resourceCulture);
            }
        }

        internal static string MESSAGE_FAILED_SHOW_WINDOW
        {
            get
            {
                return ResourceManager.GetString("MESSAGE_FAILED_SHOW_WINDOW", resourceCulture);
            }
        }

        /// <summary>
        /// Changing this key string without renaming the resource entry would make the lookup
        /// return null.
        /// </summary>
        internal static string MESSAGE_IMCOMPATIBLE_FUNCTION
        {
            get
            {
                return ResourceManager.GetString("MESSAGE_IMCOMPATIBLE_FUNCTION", resourceCulture);
            }
        }

        internal static string MESSAGE_IMPORT_CONFIRM
        {
            get
            {
                return ResourceManager.GetString("MESSAGE_IMPORT_CONFIRM", resourceCulture);
            }
        }

        internal static string MESSAGE_IMPORT_CUSTOM_CONFIRM
        {
            get
            {
                return ResourceManager.GetString("MESSAGE_IMPORT_CUSTOM_CONFIRM", resourceCulture);
            }
        }

        /// <summary>
        /// This and MESSAGE_MODEL_INVALID read two separate keys, so each needs its own resource
        /// entry and they may hold different text.
        /// </summary>
        internal static string MESSAGE_INVALID_MODEL
        {
            get
            {
                return ResourceManager.GetString("MESSAGE_INVALID_MODEL", resourceCulture);
            }
        }

        internal static string MESSAGE_MODEL_INVALID
        {
            get
            {
                return ResourceManager.GetString("MESSAGE_MODEL_INVALID", resourceCulture);
            }
        }

        internal static string MESSAGE_SETTING_AREASET
        {
            get
            {
                return ResourceManager.GetString("MESSAGE_SETTING_AREASET", resourceCulture);
            }
        }

        internal static string PARAM_ALARM_DURATION
        {
            get
            {
                return ResourceManager.GetString("PARAM_ALARM_DURATION", resourceCulture);
            }
        }

        internal static string PARAM_ALARM_DURATION_CONTINUOUS
        {
            get
            {
                return ResourceManager.GetString("PARAM_ALARM_DURATION_CONTINUOUS", resourceCulture);
            }
        }

        internal static string PARAM_ALARM_DURATION_PRESET
        {
            get
            {
                return ResourceManager.GetString("PARAM_ALARM_DURATION_PRESET", resourceCulture);
            }
        }

        internal static string PARAM_ALERT_BEHIND_MAX
        {
            get
            {
                return ResourceManager.GetString("PARAM_ALERT_BEHIND_MAX", resourceCulture);
            }
        }

        internal static string PARAM_ALERTTYPE_VERTICAL
        {
            get
            {
                return ResourceManager.GetString("PARAM_ALERTTYPE_VERTICAL", resourceCulture);
            }
        }

        internal static string PARAM_AREA_TYPE
        {
            get
            {
                return ResourceManager.GetString("PARAM_AREA_TYPE", resourceCulture);
            }
        }

        internal static string PARAM_AUTO
        {
            get
            {
                return ResourceManager.GetString("PARAM_AUTO", resourceCulture);
            }
        }

        internal static string PARAM_AUTOAREAADJUSTMENT
        {
            get
            {
                return ResourceManager.GetString("PARAM_AUTOAREAADJUSTMENT", resourceCulture);
            }
        }

        internal static string PARAM_DETECT_V_LINE
        {
            get
            {
                return ResourceManager.GetString("PARAM_DETECT_V_LINE", resourceCulture);
            }
        }

        internal static string PARAM_DETECTION_AREA
        {
            get
            {
                return ResourceManager.GetString("PARAM_DETECTION_AREA", resourceCulture);
            }
        }

        internal static string PARAM_DETECTION_RANGE_A
        {
            get
            {
                return ResourceManager.GetString("PARAM_DETECTION_RANGE_A", resourceCulture);
            }
        }

        internal static string PARAM_DETECTION_RANGE_B
        {
            get
            {
                return ResourceManager.GetString("PARAM_DETECTION_RANGE_B", resourceCulture);
            }
        }

        internal static string PARAM_DETECTION_RANGE_EXPANSION
        {
            get
            {
                return ResourceManager.GetString("PARAM_DETECTION_RANGE_EXPANSION", resourceCulture);
            }
        }

        internal static string PARAM_DETECTION_TIME
        {
            get
            {
                return ResourceManager.GetString("PARAM_DETECTION_TIME", resourceCulture);
            }
        }

        internal static string PARAM_DISABLE
        {
            get
            {
                return ResourceManager.GetString("PARAM_DISABLE", resourceCulture);
            }
        }

        internal static string PARAM_ENABLE
        {
            get
            {
                return ResourceManager.GetString("PARAM_ENABLE", resourceCulture);
            }
        }

        internal static string PARAM_ENVIRONMENTAL_RESISTANCE
        {
            get
            {
                return ResourceManager.GetString("PARAM_ENVIRONMENTAL_RESISTANCE", resourceCulture);
            }
        }

        internal static string PARAM_ENVIRONMENTAL_RESISTANCE_ENHANCED
        {
            get
            {
                return ResourceManager.GetString("PARAM_ENVIRONMENTAL_RESISTANCE_ENHANCED", resourceCulture);
            }
        }

        internal static string PARAM_ENVIRONMENTAL_RESISTANCE_OFF
        {
            get
            {
                return ResourceManager.GetString("PARAM_ENVIRONMENTAL_RESISTANCE_OFF", resourceCulture);
            }
        }

        internal static string PARAM_ENVIRONMENTAL_RESISTANCE_ON
        {
            get
            {
                return ResourceManager.GetString("PARAM_ENVIRONMENTAL_RESISTANCE_ON", resourceCulture);
            }
        }

        internal static string PARAM_FOR_OTHER_ALERTTYPE
        {
            get
            {
                return ResourceManager.GetString("PARAM_FOR_OTHER_ALERTTYPE", resourceCulture);
            }
        }

        internal static string PARAM_H_SEARCH_H_RADIUS_LIMIT
        {
            get
            {
                return ResourceManager.GetString("PARAM_H_SEARCH_H_RADIUS_LIMIT", resourceCulture);
            }
        }

        internal static string PARAM_MASK_ENABLE
        {
            get
            {
                return ResourceManager.GetString("PARAM_MASK_ENABLE", resourceCulture);
            }
        }

        /// <summary>
        /// Four numbered keys, one per property, and no indexed lookup; code choosing a label by
        /// mask number must map 1 to 4 to these properties itself.
        /// </summary>
        internal static string PARAM_MASK_NO1
        {
            get
            {
                return ResourceManager.GetString("PARAM_MASK_NO1", resourceCulture);
            }
        }

        internal static string PARAM_MASK_NO2
        {
            get
            {
                return ResourceManager.GetString("PARAM_MASK_NO2", resourceCulture);
            }
        }

        internal static string PARAM_MASK_NO3
        {
            get
            {
                return ResourceManager.GetString("PARAM_MASK_NO3", resourceCulture);
            }
        }

        internal static string PARAM_MASK_NO4
        {
            get
            {
                return ResourceManager.GetString("PARAM_MASK_NO4", resourceCulture);
            }
        }

        internal static string PARAM_MASK_SELECT_FILENAME
        {
            get
            {
                return ResourceManager.GetString("PARAM_MASK_SELECT_FILENAME", resourceCulture);
            }
        }

        internal static string PARAM_MASK_SELECT_NO
        {
            get
            {
                return ResourceManager.GetString("PARAM_MASK_SELECT_NO", resourceCulture);
            }
        }

        internal static string PARAM_MODE
        {
            get
            {
                return ResourceManager.GetString("PARAM_MODE", resourceCulture);
            }
        }

        internal static string PARAM_MODE_AUTO
        {
            get
            {
                return ResourceManager.GetString("PARAM_MODE_AUTO", resourceCulture);
            }
        }

        internal static string PARAM_MODE_MANUAL
        {
            get
            {
                return ResourceManager.GetString("PARAM_MODE_MANUAL", resourceCulture);
            }
        }

        internal static string PARAM_OBJECTSIZE
        {
            get
            {
                return ResourceManager.GetString("PARAM_OBJECTSIZE", resourceCulture);
            }
        }

        internal static string PARAM_OBJECTSIZE_LARGE
        {
            get
            {
                return ResourceManager.GetString("PARAM_OBJECTSIZE_LARGE", resourceCulture);
            }
        }

        internal static string PARAM_OBJECTSIZE_MIDDLE
        {
            get
            {
                return ResourceManager.GetString("PARAM_OBJECTSIZE_MIDDLE", resourceCulture);
            }
        }

        internal static string PARAM_OBJECTSIZE_SMALL
        {
            get
            {
                return ResourceManager.GetString("PARAM_OBJECTSIZE_SMALL", resourceCulture);
            }
        }

        internal static string PARAM_OFFSET
        {
            get
            {
                return ResourceManager.GetString("PARAM_OFFSET", resourceCulture);
            }
        }

        internal static string PARAM_SENSITIVITY
        {
            get
            {
                return ResourceManager.GetString("PARAM_SENSITIVITY", resourceCulture);
            }
        }

        internal static string PARAM_SENSITIVITY_HIGH
        {
            get
            {
                return ResourceManager.GetString("PARAM_SENSITIVITY_HIGH", resourceCulture);
            }
        }

        internal static string PARAM_SENSITIVITY_LOW
        {
            get
            {
                return ResourceManager.GetString("PARAM_SENSITIVITY_LOW", resourceCulture);
            }
        }

        internal static string PARAM_SENSITIVITY_MIDDLE
        {
            get
            {
                return ResourceManager.GetString("PARAM_SENSITIVITY_MIDDLE", resourceCulture);
            }
        }

        internal static string PARAM_STATE_AREA_CHANGE_ENABLE
        {
            get
            {
                return ResourceManager.GetString("PARAM_STATE_AREA_CHANGE_ENABLE", resourceCulture);
            }
        }

        internal static string PARAM_STATE_AREA_CHANGE_RATE
        {
            get
            {
                return ResourceManager.GetString("PARAM_STATE_AREA_CHANGE_RATE", resourceCulture);
            }
        }

        internal static string PARAM_STATE_AREA_CHANGE_TIME
        {
            get
            {
                return ResourceManager.GetString("PARAM_STATE_AREA_CHANGE_TIME", resourceCulture);
            }
        }

        internal static string PARAM_STATE_DIRT_DETECT_TIME
        {
            get
            {
                return ResourceManager.GetString("PARAM_STATE_DIRT_DETECT_TIME", resourceCulture);
            }
        }

        internal static string PARAM_STATE_DIRT_ENABLE
        {
            get
            {
                return ResourceManager.GetString("PARAM_STATE_DIRT_ENABLE", resourceCulture);
            }
        }

        internal static string PARAM_STATE_DIRT_RATE
        {
            get
            {
                return ResourceManager.GetString("PARAM_STATE_DIRT_RATE", resourceCulture);
            }
        }

        internal static string PARAM_STATE_DIRT_SENS
        {
            get
            {
                return ResourceManager.GetString("PARAM_STATE_DIRT_SENS", resourceCulture);
            }
        }

        internal static string PARAM_STATE_DQ_OUTPUT
        {
            get
            {
                return ResourceManager.GetString("PARAM_STATE_DQ_OUTPUT", resourceCulture);
            }
        }

        internal static string PARAM_STATE_DQ_OUTPUT_OFF_DELAY_TIME
        {
            get
            {
                return ResourceManager.GetString("PARAM_STATE_DQ_OUTPUT_OFF_DELAY_TIME", resourceCulture);
            }
        }

        internal static string PARAM_STATE_MASK_ENABLE
        {
            get
            {
                return ResourceManager.GetString("PARAM_STATE_MASK_ENABLE", resourceCulture);
            }
        }

        internal static string PARAM_STATE_MASK_RATE
        {
            get
            {
                return ResourceManager.GetString("PARAM_STATE_MASK_RATE", resourceCulture);
            }
        }

        internal static string PARAM_STATE_MASK_SENS
        {
            get
            {
                return ResourceManager.GetString("PARAM_STATE_MASK_SENS", resourceCulture);
            }
        }

        internal static string PARAM_STATE_MASK_TIME
        {
            get
            {
                return ResourceManager.GetString("PARAM_STATE_MASK_TIME", resourceCulture);
            }
        }

        /// <summary>
        /// Every situation string below is read by its own fixed key in the same way; adding a
        /// situation means adding both a property here and an entry in the resource file.
        /// </summary>
        internal static string PARAM_STATE_SETTING_CUSTOM
        {
            get
            {
                return ResourceManager.GetString("PARAM_STATE_SETTING_CUSTOM", resourceCulture);
            }
        }

        internal static string PARAM_STATE_SETTING_SITUATION
        {
            get
            {
                return ResourceManager.GetString("PARAM_STATE_SETTING_SITUATION", resourceCulture);
            }
        }

        internal static string PARAM_STATE_SETTING_SITUATION_INDOOR
        {
            get
            {
                return ResourceManager.GetString("PARAM_STATE_SETTING_SITUATION_INDOOR", resourceCulture);
            }
        }

        internal static string PARAM_STATE_SETTING_SITUATION_INDOOR_CEILING
        {
            get
            {
                return ResourceManager.GetString("PARAM_STATE_SETTING_SITUATION_INDOOR_CEILING", resourceCulture);
            }
        }

        internal static string PARAM_STATE_SETTING_SITUATION_INDOOR_FENCE
        {
            get
            {
                return ResourceManager.GetString("PARAM_STATE_SETTING_SITUATION_INDOOR_FENCE", resourceCulture);
            }
        }

        internal static string PARAM_STATE_SETTING_SITUATION_INDOOR_LOITERING
        {
            get
            {
                return ResourceManager.GetString("PARAM_STATE_SETTING_SITUATION_INDOOR_LOITERING", resourceCulture);
            }
        }

        internal static string PARAM_STATE_SETTING_SITUATION_OUTDOOR
        {
            get
            {
                return ResourceManager.GetString("PARAM_STATE_SETTING_SITUATION_OUTDOOR", resourceCulture);
            }
        }

        internal static string PARAM_STATE_SETTING_SITUATION_OUTDOOR_FENCE
        {
            get
            {
                return ResourceManager.GetString("PARAM_STATE_SETTING_SITUATION_OUTDOOR_FENCE", resourceCulture);
            }
        }

        internal static string PARAM_STATE_SETTING_SITUATION_OUTDOOR_LOITERING
        {
            get
            {
                return ResourceManager.GetString("PARAM_STATE_SETTING_SITUATION_OUTDOOR_LOITERING", resourceCulture);
            }
        }

        internal static string PARAM_STATE_SETTING_SITUATION_OUTDOOR_VEHICLE
        {
            get
            {
                return ResourceManager.GetString("PARAM_STATE_SETTING_SITUATION_OUTDOOR_VEHICLE", resourceCulture);
            }
        }

        internal static string PARAM_V_SEARCH_V_HEIGHT_LIMIT
        {
            get
            {
                return ResourceManager.GetString("PARAM_V_SEARCH_V_HEIGHT_LIMIT", resourceCulture);
            }
        }

        internal static string TITLE_CONFIRM
        {
            get
            {
                return ResourceManager.GetString("TITLE_CONFIRM", resourceCulture);
            }
        }

        internal static string TITLE_ERROR
        {
            get
            {
                return ResourceManager.GetString("TITLE_ERROR", resourceCulture);
            }
        }

        internal static string TITLE_SETTING_AREASET
        {
            get
            {
                return ResourceManager.GetString("TITLE_SETTING_AREASET", resourceCulture);
            }
        }

        internal static string UNIT_SEC
        {
            get
            {
                return ResourceManager.GetString("UNIT_SEC", resourceCulture);
            }
        }

        /// <summary>
        /// Progress texts are returned exactly as stored; no formatting or placeholder filling is
        /// applied here.
        /// </summary>
        internal static string PROGRESS_TITLE_SAVE
        {
            get
            {
                return ResourceManager.GetString("PROGRESS_TITLE_SAVE", resourceCulture);
            }
        }

        internal static string PROGRESS_MESSAGE_SAVE
        {
            get
            {
                return ResourceManager.GetString("PROGRESS_MESSAGE_SAVE", resourceCulture);
            }
        }

        internal static string PROGRESS_MESSAGE_NETWORK_CHANGING
        {
            get
            {
                return ResourceManager.GetString("PROGRESS_MESSAGE_NETWORK_CHANGING", resourceCulture);
            }
        }

        /// <summary>
        /// As with every property here, the key must match the resource entry's spelling exactly,
        /// whatever the property itself is called.
        /// </summary>
        internal static string PROGRESS_MESSAGE_PASSWD_CHANGIND
        {
            get
            {
                return ResourceManager.GetString("PROGRESS_MESSAGE_PASSWD_CHANGIND", resourceCulture);
            }
        }
    }

    /// <summary>
    /// Bundles one scan's arrays with configuration objects and an object array under one
    /// reference. The array properties return the backing arrays themselves, not copies, so writing
    /// into a returned array changes this object's data.
    /// </summary>
    public class RLS3060Data
    {
        private ushort[] _distance;
        private byte[] _level;
        private ushort[] _detectionArea;
        private ushort[] _initialScanArea;
        /// <summary>
        /// Two-dimensional; its bounds come from whoever assigns it, and its cells are bytes, the
        /// same type as the codes in MASKING_AREA.
        /// </summary>
        private byte[,] _maskingArea;

        /// <summary>
        /// Starts at 0, the ushort default, because the constructor does not set it.
        /// </summary>
        public ushort MaskSelect;
        /// <summary>
        /// Null until assigned, since the constructor leaves it unset.
        /// </summary>
        public string EventCode;
        public AreaConfiguration AreaConfig;
        public URGParam UrgParam;
        public CDConfigure CDConfig;
        public CTConfigure CTConfig;
        public VRConfigure VRConfig;
        /// <summary>
        /// Left null by the constructor, unlike the configuration objects, so check for null before
        /// indexing or reading its length.
        /// </summary>
        public MOData[] MOs;

        /// <summary>
        /// Plain pass-through properties with no copying, validation or null checks, so assigning
        /// null or an array of any length is accepted.
        /// </summary>
        public ushort[] Distance { get { return _distance; } set { _distance = value; } }
        public byte[] Level { get { return _level; } set { _level = value; } }
        public ushort[] DetectionArea { get { return _detectionArea; } set { _detectionArea = value; } }
        public ushort[] InitialScanArea { get { return _initialScanArea; } set { _initialScanArea = value; } }
        public byte[,] MaskArea { get { return _maskingArea; } set { _maskingArea = value; } }

        public RLS3060Data()
        {
            // The configuration objects are created up front, so callers can write their fields
            // right after construction without a null check.
            AreaConfig = new AreaConfiguration();
            UrgParam = new URGParam();
            CDConfig = new CDConfigure();
            CTConfig = new CTConfigure();
            VRConfig = new VRConfigure();

            // Both arrays are fixed at four entries, indices 0 to 3, so writing index 4 throws
            // IndexOutOfRangeException; code that replaces either array sets its length itself.
            AreaConfig.Angle = new int[4];
            AreaConfig.Width = new ulong[4];
        }
    }

    /// <summary>
    /// Byte codes for area labels, held in public static fields that can be reassigned at run time.
    /// The numbers do not follow label order: A1 is 1 and A2 is 0, A5 is 5 and A6 is 4, while A3,
    /// A4, A7 and A8 each equal their label minus one, so never derive a code from the label
    /// number.
    /// </summary>
    public static class MASKING_AREA
    {
        /// <summary>
        /// NONE and Mask are 15 and 14, above every A code, which run from 0 to 7; a value of 14 or
        /// more is therefore not one of A1 to A8.
        /// </summary>
        public static byte NONE = 15;
        public static byte Mask = 14;
        public static byte A1 = 1;
        public static byte A2 = 0;
        public static byte A3 = 2;
        public static byte A4 = 3;
        public static byte A5 = 5;
        public static byte A6 = 4;
        public static byte A7 = 6;
        public static byte A8 = 7;
    }
}
