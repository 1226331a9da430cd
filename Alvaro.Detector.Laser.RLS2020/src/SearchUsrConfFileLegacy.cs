/*
 * Keeps one user configuration as sixty public string fields and moves it between a file, a
 * ListTable and copies of itself. LoadFile reads the file into a fresh ListTable and fills each
 * field from the entry under its SEARCHUSR_NAMES key; ToListTable goes the other way, adding one
 * entry per field, and SaveFile writes that table to the given path. Values stay as raw text: this
 * class does no parsing, enum conversion or range checking. Clone, LoadFile and ToListTable each
 * list all sixty fields by hand, so a new setting has to be added to all three.
 */
using System;
using Alvaro.Utils.Lists;

namespace Alvaro.Detector.Laser.RLS2020
{
    #region LEGACY: searchusr.conf クラス
    /// <summary>
    /// [Serializable] lets serialization-based copying and storage include every public field. The
    /// default constructor sets nothing, so all sixty fields start as null until LoadFile or direct
    /// assignment fills them.
    /// </summary>
    [Serializable]
    public class SearchUsrConfFileLegacy : ICloneable
    {
        /// <summary>
        /// Each field holds the raw text found under the matching SEARCHUSR_NAMES key, or null if
        /// nothing has set it yet.
        /// </summary>
        public string StateSettingSituation;
        public string StateSettingCustom;
        public string StateMaskEnable;
        public string StateMaskTime;
        public string StateMaskRate;
        public string StateMaskSens;
        public string StateAreaChangeEnable;
        public string StateAreaChangeTime;
        public string StateAreaChangeSens;
        public string StateDirtEnable;
        public string StateDirtDetectTime;
        public string StateDirtRate;
        public string StateDQOutputEnable;
        public string StateDQOutputDelayTime;
        public string GenericTRInterval;
        public string GenericAnyIDEnable;
        public string GenericSensorID;
        public string GenericStopCDDelayTime;
        public string GenericTASelect;
        public string GenericDMEnable;
        public string AreaDistanceWidth;
        public string AreaDistanceHeight;
        public string AreaOffset;
        public string AreaAutoRefresh;
        public string DetectType;
        public string DetectMobSizeMin;
        public string DetectMobSizeMax;
        public string DetectAlertMobSize;
        public string DetectAlertMobJudgeTime;
        public string DetectAlertMobAlarmTime;
        public string DetectVLine;
        public string DetectVMobHeight;
        public string DetectVAnimal;
        public string DetectHAlertSens;
        public string SearchBorderSens;
        public string DetectMaskEnable;
        public string DetectMaskFileSelect;
        public string SearchIntervalEnable;
        public string SearchVHeightLimit;
        public string SearchHRadiusLimit;
        public string SearchBadEnv;
        public string RelayOutSelectA1;
        public string RelayOutSelectA2;
        public string RelayOutSelectB1;
        public string RelayOutSelectB2;
        public string RelayOutSelectTR;
        public string RelayOutSelectDQ;
        public string RelayOutSelectSO;
        public string RelayOutSelectAM;
        public string RelayOutSelectAR;
        /// <summary>
        /// Paired with the key constant RELAY_OUT_SELECT_WALLTA, whose text is
        /// RELAY_OUT_SELECT_WALLTP, so the stored key matches this field's TP ending rather than
        /// the constant's name.
        /// </summary>
        public string RelayOutSelectWALLTP;
        /// <summary>
        /// Read and written under the key text RELAY_OUT_SELECT_MAINTETP through the constant
        /// RELAY_OUT_SELECT_MAINTETA; field, constant and key spell this name three different ways,
        /// so a text search for one misses the others.
        /// </summary>
        public string RelayOutSelectMAINETP;
        /// <summary>
        /// One of the two fields that ToListTable leaves out of the table when null; every other
        /// field is added even when null.
        /// </summary>
        public string RelayOutSelectDM;
        public string RelayOutSelectInput;
        public string RelayOut1NOEnable;
        public string RelayOut2NOEnable;
        public string RelayOut3NOEnable;
        public string RelayInputMode;
        public string RelayInputJudgeTimes;
        /// <summary>
        /// The other field ToListTable skips when null, so a configuration without it produces no
        /// URG_REAL_DISTANCE entry.
        /// </summary>
        public string UrgRealDistance;

        /// <summary>
        /// Leaves every field null; fill it with LoadFile or direct assignment before building a
        /// table or saving.
        /// </summary>
        public SearchUsrConfFileLegacy() { }
        /// <summary>
        /// Copies all sixty fields one by one into a new instance. The copy shares the same string
        /// objects, but since .NET strings are immutable, reassigning a field on either object
        /// leaves the other unchanged. The result is typed Object to satisfy ICloneable, so callers
        /// cast it back.
        /// </summary>
        public Object Clone()
        {
            // Built with the default constructor, so a field not assigned below would simply stay
            // null in the clone.
            SearchUsrConfFileLegacy ret = new SearchUsrConfFileLegacy();
            ret.StateSettingSituation = this.StateSettingSituation;
            ret.StateSettingCustom = this.StateSettingCustom;
            ret.StateMaskEnable = this.StateMaskEnable;
            ret.StateMaskTime = this.StateMaskTime;
            ret.StateMaskRate = this.StateMaskRate;
            ret.StateMaskSens = this.StateMaskSens;
            ret.StateAreaChangeEnable = this.StateAreaChangeEnable;
            ret.StateAreaChangeTime = this.StateAreaChangeTime;
            ret.StateAreaChangeSens = this.StateAreaChangeSens;
            ret.StateDirtEnable = this.StateDirtEnable;
            ret.StateDirtDetectTime = this.StateDirtDetectTime;
            ret.StateDirtRate = this.StateDirtRate;
            ret.StateDQOutputEnable = this.StateDQOutputEnable;
            ret.StateDQOutputDelayTime = this.StateDQOutputDelayTime;
            ret.GenericTRInterval = this.GenericTRInterval;
            ret.GenericAnyIDEnable = this.GenericAnyIDEnable;
            ret.GenericSensorID = this.GenericSensorID;
            ret.GenericStopCDDelayTime = this.GenericStopCDDelayTime;
            ret.GenericTASelect = this.GenericTASelect;
            ret.GenericDMEnable = this.GenericDMEnable;
            ret.AreaDistanceWidth = this.AreaDistanceWidth;
            ret.AreaDistanceHeight = this.AreaDistanceHeight;
            ret.AreaOffset = this.AreaOffset;
            ret.AreaAutoRefresh = this.AreaAutoRefresh;
            ret.DetectType = this.DetectType;
            ret.DetectMobSizeMin = this.DetectMobSizeMin;
            ret.DetectMobSizeMax = this.DetectMobSizeMax;
            ret.DetectAlertMobSize = this.DetectAlertMobSize;
            ret.DetectAlertMobJudgeTime = this.DetectAlertMobJudgeTime;
            ret.DetectAlertMobAlarmTime = this.DetectAlertMobAlarmTime;
            ret.DetectVLine = this.DetectVLine;
            ret.DetectVMobHeight = this.DetectVMobHeight;
            ret.DetectVAnimal = this.DetectVAnimal;
            ret.DetectHAlertSens = this.DetectHAlertSens;
            ret.SearchBorderSens = this.SearchBorderSens;
            ret.DetectMaskEnable = this.DetectMaskEnable;
            ret.DetectMaskFileSelect = this.DetectMaskFileSelect;
            ret.SearchIntervalEnable = this.SearchIntervalEnable;
            ret.SearchVHeightLimit = this.SearchVHeightLimit;
            ret.SearchHRadiusLimit = this.SearchHRadiusLimit;
            ret.SearchBadEnv = this.SearchBadEnv;
            ret.RelayOutSelectA1 = this.RelayOutSelectA1;
            ret.RelayOutSelectA2 = this.RelayOutSelectA2;
            ret.RelayOutSelectB1 = this.RelayOutSelectB1;
            ret.RelayOutSelectB2 = this.RelayOutSelectB2;
            ret.RelayOutSelectTR = this.RelayOutSelectTR;
            ret.RelayOutSelectDQ = this.RelayOutSelectDQ;
            ret.RelayOutSelectSO = this.RelayOutSelectSO;
            ret.RelayOutSelectAM = this.RelayOutSelectAM;
            ret.RelayOutSelectAR = this.RelayOutSelectAR;
            ret.RelayOutSelectWALLTP = this.RelayOutSelectWALLTP;
            ret.RelayOutSelectMAINETP = this.RelayOutSelectMAINETP;
            ret.RelayOutSelectDM = this.RelayOutSelectDM;
            ret.RelayOutSelectInput = this.RelayOutSelectInput;
            ret.RelayOut1NOEnable = this.RelayOut1NOEnable;
            ret.RelayOut2NOEnable = this.RelayOut2NOEnable;
            ret.RelayOut3NOEnable = this.RelayOut3NOEnable;
            ret.RelayInputMode = this.RelayInputMode;
            ret.RelayInputJudgeTimes = this.RelayInputJudgeTimes;
            ret.UrgRealDistance = this.UrgRealDistance;

            return ret;
        }
        /// <summary>
        /// Replaces every field with the value the table returns for its key, so after a load no
        /// field keeps its earlier value, even when the file lacks that key; such fields get
        /// whatever GetValue gives for an absent key. Calling it again on the same object is
        /// therefore a full reload, not a merge.
        /// </summary>
        public void LoadFile(string path)
        {
            // A new table on each call, so entries from an earlier load cannot carry over into
            // this one.
            var table = new ListTable();
            table.LoadFile(path, 1); // lineOffset=1;

            // Each read uses the constant's text as the lookup key, so the spelling in
            // SEARCHUSR_NAMES, not the field name here, must match the file.
            StateSettingSituation = table.GetValue(SEARCHUSR_NAMES.STATE_SETTING_SITUATION);
            StateSettingCustom = table.GetValue(SEARCHUSR_NAMES.STATE_SETTING_CUSTOM);
            StateMaskEnable = table.GetValue(SEARCHUSR_NAMES.STATE_MASK_ENABLE);
            StateMaskTime = table.GetValue(SEARCHUSR_NAMES.STATE_MASK_TIME);
            StateMaskRate = table.GetValue(SEARCHUSR_NAMES.STATE_MASK_RATE);
            StateMaskSens = table.GetValue(SEARCHUSR_NAMES.STATE_MASK_SENS);
            StateAreaChangeEnable = table.GetValue(SEARCHUSR_NAMES.STATE_AREA_CHANGE_ENABLE);
            StateAreaChangeTime = table.GetValue(SEARCHUSR_NAMES.STATE_AREA_CHANGE_TIME);
            StateAreaChangeSens = table.GetValue(SEARCHUSR_NAMES.STATE_AREA_CHANGE_SENS);
            StateDirtEnable = table.GetValue(SEARCHUSR_NAMES.STATE_DIRT_ENABLE);
            StateDirtDetectTime = table.GetValue(SEARCHUSR_NAMES.STATE_DIRT_DETECT_TIME);
            StateDirtRate = table.GetValue(SEARCHUSR_NAMES.STATE_DIRT_RATE);
            StateDQOutputEnable = table.GetValue(SEARCHUSR_NAMES.STATE_DQ_OUTPUT_ENABLE);
            StateDQOutputDelayTime = table.GetValue(SEARCHUSR_NAMES.STATE_DQ_OUTPUT_DELAY_TIME);
            GenericTRInterval = table.GetValue(SEARCHUSR_NAMES.GENERIC_TR_INTERVAL);
            GenericAnyIDEnable = table.GetValue(SEARCHUSR_NAMES.GENERIC_ANY_ID_ENABLE);
            GenericSensorID = table.GetValue(SEARCHUSR_NAMES.GENERIC_SENSOR_ID);
            GenericStopCDDelayTime = table.GetValue(SEARCHUSR_NAMES.GENERIC_STOP_CD_DELAY_TIME);
            GenericTASelect = table.GetValue(SEARCHUSR_NAMES.GENERIC_TA_SELECT);
            GenericDMEnable = table.GetValue(SEARCHUSR_NAMES.GENERIC_DM_ENABLE);
            AreaDistanceWidth = table.GetValue(SEARCHUSR_NAMES.AREA_DISTANCE_WIDTH);
            AreaDistanceHeight = table.GetValue(SEARCHUSR_NAMES.AREA_DISTANCE_HEIGHT);
            AreaOffset = table.GetValue(SEARCHUSR_NAMES.AREA_OFFSET);
            AreaAutoRefresh = table.GetValue(SEARCHUSR_NAMES.AREA_AUTO_REFRESH);
            DetectType = table.GetValue(SEARCHUSR_NAMES.DETECT_TYPE);
            DetectMobSizeMin = table.GetValue(SEARCHUSR_NAMES.DETECT_MOB_SIZE_MIN);
            DetectMobSizeMax = table.GetValue(SEARCHUSR_NAMES.DETECT_MOB_SIZE_MAX);
            DetectAlertMobSize = table.GetValue(SEARCHUSR_NAMES.DETECT_ALERT_MOB_SIZE);
            DetectAlertMobJudgeTime = table.GetValue(SEARCHUSR_NAMES.DETECT_ALERT_MOB_JUDGE_TIME);
            DetectAlertMobAlarmTime = table.GetValue(SEARCHUSR_NAMES.DETECT_ALERT_MOB_ALARM_TIME);
            DetectVLine = table.GetValue(SEARCHUSR_NAMES.DETECT_V_LINE);
            DetectVMobHeight = table.GetValue(SEARCHUSR_NAMES.DETECT_V_MOB_HEIGHT);
            DetectVAnimal = table.GetValue(SEARCHUSR_NAMES.DETECT_V_ANIMAL);
            DetectHAlertSens = table.GetValue(SEARCHUSR_NAMES.DETECT_H_ALERT_SENS);
            SearchBorderSens = table.GetValue(SEARCHUSR_NAMES.SEARCH_BORDER_SENS);
            DetectMaskEnable = table.GetValue(SEARCHUSR_NAMES.DETECT_MASK_ENABLE);
            DetectMaskFileSelect = table.GetValue(SEARCHUSR_NAMES.DETECT_MASK_FILE_SELECT);
            SearchIntervalEnable = table.GetValue(SEARCHUSR_NAMES.SEARCH_INTERVAL_ENABLE);
            SearchVHeightLimit = table.GetValue(SEARCHUSR_NAMES.SEARCH_V_HEIGHT_LIMIT);
            SearchHRadiusLimit = table.GetValue(SEARCHUSR_NAMES.SEARCH_H_RADIUS_LIMIT);
            SearchBadEnv = table.GetValue(SEARCHUSR_NAMES.SEARCH_BAD_ENV);
            RelayOutSelectA1 = table.GetValue(SEARCHUSR_NAMES.RELAY_OUT_SELECT_A1);
            RelayOutSelectA2 = table.GetValue(SEARCHUSR_NAMES.RELAY_OUT_SELECT_A2);
            RelayOutSelectB1 = table.GetValue(SEARCHUSR_NAMES.RELAY_OUT_SELECT_B1);
            RelayOutSelectB2 = table.GetValue(SEARCHUSR_NAMES.RELAY_OUT_SELECT_B2);
            RelayOutSelectTR = table.GetValue(SEARCHUSR_NAMES.RELAY_OUT_SELECT_TR);
            RelayOutSelectDQ = table.GetValue(SEARCHUSR_NAMES.RELAY_OUT_SELECT_DQ);
            RelayOutSelectSO = table.GetValue(SEARCHUSR_NAMES.RELAY_OUT_SELECT_SO);
            RelayOutSelectAM = table.GetValue(SEARCHUSR_NAMES.RELAY_OUT_SELECT_AM);
            RelayOutSelectAR = table.GetValue(SEARCHUSR_NAMES.RELAY_OUT_SELECT_AR);
            // The TA-named constants hold key text ending in TP, so these two lines read the
            // RELAY_OUT_SELECT_WALLTP and RELAY_OUT_SELECT_MAINTETP entries.
            RelayOutSelectWALLTP = table.GetValue(SEARCHUSR_NAMES.RELAY_OUT_SELECT_WALLTA);
            RelayOutSelectMAINETP = table.GetValue(SEARCHUSR_NAMES.RELAY_OUT_SELECT_MAINTETA);
            RelayOutSelectDM = table.GetValue(SEARCHUSR_NAMES.RELAY_OUT_SELECT_DM);
            RelayOutSelectInput = table.GetValue(SEARCHUSR_NAMES.RELAY_OUT_SELECT_INPUT);
            RelayOut1NOEnable = table.GetValue(SEARCHUSR_NAMES.RELAY_OUT1_NO_ENABLE);
            RelayOut2NOEnable = table.GetValue(SEARCHUSR_NAMES.RELAY_OUT2_NO_ENABLE);
            RelayOut3NOEnable = table.GetValue(SEARCHUSR_NAMES.RELAY_OUT3_NO_ENABLE);
            RelayInputMode = table.GetValue(SEARCHUSR_NAMES.RELAY_INPUT_MODE);
            RelayInputJudgeTimes = table.GetValue(SEARCHUSR_NAMES.RELAY_INPUT_JUDGE_TIMES);
            // Read like any other key here, although ToListTable adds it only when the field is
            // non-null.
            UrgRealDistance = table.GetValue(SEARCHUSR_NAMES.URG_REAL_DISTANCE);
        }
        /// <summary>
        /// Writes the table that ToListTable builds, so the null checks there decide whether
        /// RELAY_OUT_SELECT_DM and URG_REAL_DISTANCE reach the file; all other keys are passed on
        /// whatever their values.
        /// </summary>
        public void SaveFile(string path)
        {
            var table = ToListTable();
            // The path goes straight to ListTable.SaveToFile; this method adds no checks of its
            // own and returns nothing to report whether the write succeeded.
            table.SaveToFile(path);
        }
        /// <summary>
        /// Creates a new table on every call and adds one entry per field, keyed by its
        /// SEARCHUSR_NAMES constant. Entries go in the order of the Add calls below, which differs
        /// in places from the field order and from LoadFile, for example custom before situation;
        /// moving a call changes the order of entries in the table and so in what SaveFile passes
        /// on.
        /// </summary>
        public ListTable ToListTable()
        {
            var table = new ListTable();

            table.Add(SEARCHUSR_NAMES.STATE_SETTING_CUSTOM, StateSettingCustom);
            table.Add(SEARCHUSR_NAMES.STATE_SETTING_SITUATION, StateSettingSituation);
            table.Add(SEARCHUSR_NAMES.STATE_MASK_ENABLE, StateMaskEnable);
            table.Add(SEARCHUSR_NAMES.STATE_MASK_TIME, StateMaskTime);
            table.Add(SEARCHUSR_NAMES.STATE_MASK_RATE, StateMaskRate);
            table.Add(SEARCHUSR_NAMES.STATE_MASK_SENS, StateMaskSens);
            table.Add(SEARCHUSR_NAMES.STATE_AREA_CHANGE_ENABLE, StateAreaChangeEnable);
            table.Add(SEARCHUSR_NAMES.STATE_AREA_CHANGE_TIME, StateAreaChangeTime);
            table.Add(SEARCHUSR_NAMES.STATE_AREA_CHANGE_SENS, StateAreaChangeSens);
            table.Add(SEARCHUSR_NAMES.STATE_DIRT_ENABLE, StateDirtEnable);
            table.Add(SEARCHUSR_NAMES.STATE_DIRT_DETECT_TIME, StateDirtDetectTime);
            table.Add(SEARCHUSR_NAMES.STATE_DIRT_RATE, StateDirtRate);
            table.Add(SEARCHUSR_NAMES.STATE_DQ_OUTPUT_ENABLE, StateDQOutputEnable);
            table.Add(SEARCHUSR_NAMES.STATE_DQ_OUTPUT_DELAY_TIME, StateDQOutputDelayTime);
            table.Add(SEARCHUSR_NAMES.GENERIC_TR_INTERVAL, GenericTRInterval);
            table.Add(SEARCHUSR_NAMES.GENERIC_ANY_ID_ENABLE, GenericAnyIDEnable);
            table.Add(SEARCHUSR_NAMES.GENERIC_SENSOR_ID, GenericSensorID);
            table.Add(SEARCHUSR_NAMES.GENERIC_STOP_CD_DELAY_TIME, GenericStopCDDelayTime);
            table.Add(SEARCHUSR_NAMES.GENERIC_TA_SELECT, GenericTASelect);
            table.Add(SEARCHUSR_NAMES.GENERIC_DM_ENABLE, GenericDMEnable);
            table.Add(SEARCHUSR_NAMES.AREA_DISTANCE_WIDTH, AreaDistanceWidth);
            table.Add(SEARCHUSR_NAMES.AREA_DISTANCE_HEIGHT, AreaDistanceHeight);
            table.Add(SEARCHUSR_NAMES.AREA_OFFSET, AreaOffset);
            table.Add(SEARCHUSR_NAMES.AREA_AUTO_REFRESH, AreaAutoRefresh);
            table.Add(SEARCHUSR_NAMES.DETECT_TYPE, DetectType);
            table.Add(SEARCHUSR_NAMES.DETECT_MOB_SIZE_MIN, DetectMobSizeMin);
            table.Add(SEARCHUSR_NAMES.DETECT_MOB_SIZE_MAX, DetectMobSizeMax);
            table.Add(SEARCHUSR_NAMES.DETECT_ALERT_MOB_SIZE, DetectAlertMobSize);
            table.Add(SEARCHUSR_NAMES.DETECT_ALERT_MOB_JUDGE_TIME, DetectAlertMobJudgeTime);
            table.Add(SEARCHUSR_NAMES.DETECT_ALERT_MOB_ALARM_TIME, DetectAlertMobAlarmTime);
            table.Add(SEARCHUSR_NAMES.DETECT_V_LINE, DetectVLine);
            table.Add(SEARCHUSR_NAMES.DETECT_V_MOB_HEIGHT, DetectVMobHeight);
            table.Add(SEARCHUSR_NAMES.DETECT_V_ANIMAL, DetectVAnimal);
            table.Add(SEARCHUSR_NAMES.DETECT_H_ALERT_SENS, DetectHAlertSens);
            table.Add(SEARCHUSR_NAMES.SEARCH_BORDER_SENS, SearchBorderSens);
            table.Add(SEARCHUSR_NAMES.DETECT_MASK_ENABLE, DetectMaskEnable);
            table.Add(SEARCHUSR_NAMES.DETECT_MASK_FILE_SELECT, DetectMaskFileSelect);
            table.Add(SEARCHUSR_NAMES.SEARCH_INTERVAL_ENABLE, SearchIntervalEnable);
            table.Add(SEARCHUSR_NAMES.SEARCH_V_HEIGHT_LIMIT, SearchVHeightLimit);
            table.Add(SEARCHUSR_NAMES.SEARCH_H_RADIUS_LIMIT, SearchHRadiusLimit);
            table.Add(SEARCHUSR_NAMES.SEARCH_BAD_ENV, SearchBadEnv);
            table.Add(SEARCHUSR_NAMES.RELAY_OUT_SELECT_A1, RelayOutSelectA1);
            table.Add(SEARCHUSR_NAMES.RELAY_OUT_SELECT_A2, RelayOutSelectA2);
            table.Add(SEARCHUSR_NAMES.RELAY_OUT_SELECT_B1, RelayOutSelectB1);
            table.Add(SEARCHUSR_NAMES.RELAY_OUT_SELECT_B2, RelayOutSelectB2);
            table.Add(SEARCHUSR_NAMES.RELAY_OUT_SELECT_TR, RelayOutSelectTR);
            table.Add(SEARCHUSR_NAMES.RELAY_OUT_SELECT_DQ, RelayOutSelectDQ);
            table.Add(SEARCHUSR_NAMES.RELAY_OUT_SELECT_SO, RelayOutSelectSO);
            table.Add(SEARCHUSR_NAMES.RELAY_OUT_SELECT_AM, RelayOutSelectAM);
            table.Add(SEARCHUSR_NAMES.RELAY_OUT_SELECT_AR, RelayOutSelectAR);
            table.Add(SEARCHUSR_NAMES.RELAY_OUT_SELECT_WALLTA, RelayOutSelectWALLTP);
            table.Add(SEARCHUSR_NAMES.RELAY_OUT_SELECT_MAINTETA, RelayOutSelectMAINETP);
            // RELAY_OUT_SELECT_DM is added only when it has a value; for a null field the key is
            // left out rather than added with a null value, which is what happens to every field
            // without such a check.
            if (RelayOutSelectDM != null)
            {
                table.Add(SEARCHUSR_NAMES.RELAY_OUT_SELECT_DM, RelayOutSelectDM);
            }
            table.Add(SEARCHUSR_NAMES.RELAY_OUT_SELECT_INPUT, RelayOutSelectInput);
            table.Add(SEARCHUSR_NAMES.RELAY_OUT1_NO_ENABLE, RelayOut1NOEnable);
            table.Add(SEARCHUSR_NAMES.RELAY_OUT2_NO_ENABLE, RelayOut2NOEnable);
            table.Add(SEARCHUSR_NAMES.RELAY_OUT3_NO_ENABLE, RelayOut3NOEnable);
            table.Add(SEARCHUSR_NAMES.RELAY_INPUT_MODE, RelayInputMode);
            table.Add(SEARCHUSR_NAMES.RELAY_INPUT_JUDGE_TIMES, RelayInputJudgeTimes);

            // Same rule for URG_REAL_DISTANCE. Example: with both optional fields null, Add runs
            // 58 times; with both set, it runs 60 times and URG_REAL_DISTANCE is the last entry.
            if (UrgRealDistance != null)
            {
                table.Add(SEARCHUSR_NAMES.URG_REAL_DISTANCE, UrgRealDistance);
            }

            // The caller owns the returned table; since it holds only strings, changing its
            // entries cannot alter this object's fields.
            return table;
        }
      
    }
    #endregion
}
