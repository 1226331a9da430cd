/*
 * Stores the user settings as older export files keep them, with one public string field per
 * setting, so every value, numeric or flag, stays the text found in the file. The fields are
 * grouped by function, generic IO first, rather than sorted like SEARCHUSR_NAMES.
 */
namespace Alvaro.Detector.Laser.RLS3060
{
    /// <summary>
    /// The search_usr.conf settings as older export files store them: one XML element per
    /// setting instead of the NAME/VALUE list. Read by ImExportXML.LoadAllFile.
    /// </summary>
    public class SearchUsrConfFileLegacy
    {
        public string GenericEnable;
        public string GenericMode;
        public string GenericUdpIp;
        public string GenericUdpPort;
        public string GenericUdpSendMax;
        public string GenericTcpIp;
        public string GenericTcpPort;
        public string GenericTcpTimeout;
        public string GenericTaEnable;
        public string GenericTrInterval;
        public string GenericAnyIdEnable;
        public string GenericSensorId;
        public string GenericStopCdDelayTime;
        public string GenericDMEnable;
        /// <summary>
        /// Holds the area type as text, for example "7" for the normal type of AreaTypes.
        /// </summary>
        public string AreaType;
        public string StateSettingSituation;
        public string StateSettingCustom;
        public string StateMaskEnable;
        public string StateMaskTime;
        public string StateMaskRate;
        public string StateMaskSens;
        public string StateAreaChangeEnable;
        public string StateAreaChangeRate;
        public string StateAreaChangeTime;
        public string StateDirtEnable;
        public string StateDirtDetectTime;
        public string StateDirtRate;
        public string StateDirtSens;
        public string StateDqOutputEnable;
        public string StateDqOutputDelayTime;
        public string ObjectAlertTime;
        public string AlertBehindMax;
        public string AlertH4CycleTime;
        public string DetectVLine;
        public string DetectMaskEnable;
        public string DetectMaskFileSelect;
        public string SearchHIntervalEnable;
        public string SearchVHeightLimit;
        public string SearchHRadiusLimit;
        /// <summary>
        /// Holds the FOGCUT_TA_ENABLE setting under the field name as spelled here, which any
        /// lookup by name must use.
        /// </summary>
        public string FogcugTaEnable;
        public string FogcutTaOffDelayTime;
        public string RelaytermABMobalertPermit;
        public string RelaytermABNcUse;
        /// <summary>
        /// There is no field for VER_INFO or REDSCAN_SETTIG_FILE_SH, so those two keys are not
        /// carried here.
        /// </summary>
        public string UrgMaxDistance;
    }
}
