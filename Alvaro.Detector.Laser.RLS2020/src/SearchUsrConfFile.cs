/*
 * Holds the user search settings as one key-value table, ConfList, and exposes each setting as a
 * string property that reads or writes one entry of that table under a key from SEARCHUSR_NAMES.
 * Every property is marked XmlIgnore, so XML serialization writes only the ConfList field, and the
 * properties act purely as views over it. ConfList is filled by LoadFile, by deserialization or by
 * Clone. The constructor leaves it null, so one of these must run before any property is read or
 * set. SaveFile writes the current table back out, and Clone returns a second object built over a
 * new ListTable made from this one.
 */
using System;
using System.Xml.Serialization;

using Alvaro.Utils.Lists;

namespace Alvaro.Detector.Laser.RLS2020
{
    /// <summary>
    /// SearchUser.dtbのXMLセクション
    /// </summary>
    [Serializable]
    public class SearchUsrConfFile:ICloneable
    {
#region フィールド

        /// <summary>
        /// Key=値リスト
        /// </summary>
        public ListTable ConfList;

#endregion

#region プロパティ
        /// <summary>
        /// 起動状態
        /// </summary>
        [XmlIgnore]
        public String StateSettingSituation
        {
            // Each property reads through ListTable.GetValue and writes through ChangeValue using
            // its own SEARCHUSR_NAMES key, and keeps no copy of its own. The table is therefore
            // the single source of truth, and a value set here is what SaveFile later writes.
            // Because ConfList starts out null, reading or setting any property before LoadFile,
            // Clone or deserialization has assigned it throws a NullReferenceException.
            get { return ConfList.GetValue(SEARCHUSR_NAMES.STATE_SETTING_SITUATION); }
            // The setter stores the string exactly as given. Only the two point-density
            // properties, StateMaskRate and StateDirtRate, alter the text before storing it.
            set { ConfList.ChangeValue(SEARCHUSR_NAMES.STATE_SETTING_SITUATION, value); }
        }

        /// <summary>
        /// ユーザ設定
        /// </summary>
        [XmlIgnore]
        public String StateSettingCustom
        {
            get { return ConfList.GetValue(SEARCHUSR_NAMES.STATE_SETTING_CUSTOM); }
            set { ConfList.ChangeValue(SEARCHUSR_NAMES.STATE_SETTING_CUSTOM, value); }
        }

        /// <summary>
        /// マスキング機能有効
        /// </summary>
        [XmlIgnore]
        public String StateMaskEnable
        {
            // Enable flags like this one are plain strings, not booleans. No parsing or validation
            // happens here, so whatever text the table or caller supplies passes through
            // unchanged.
            get { return ConfList.GetValue(SEARCHUSR_NAMES.STATE_MASK_ENABLE); }
            set { ConfList.ChangeValue(SEARCHUSR_NAMES.STATE_MASK_ENABLE, value); }
        }

        /// <summary>
        /// マスキング時間
        /// </summary>
        [XmlIgnore]
        public String StateMaskTime
        {
            // Time values get no comma-to-dot replacement, unlike StateMaskRate just below, so
            // "1,5" is stored and returned as "1,5".
            get { return ConfList.GetValue(SEARCHUSR_NAMES.STATE_MASK_TIME); }
            set { ConfList.ChangeValue(SEARCHUSR_NAMES.STATE_MASK_TIME, value); }
        }

        /// <summary>
        /// マスキング判定点密度
        /// </summary>
        [XmlIgnore]
        public String StateMaskRate
        {
            // Reading converts every comma in the stored text to a dot, so a table entry of "1,25"
            // comes back as "1.25". Callers of this property therefore always see a dot as the
            // decimal separator, whatever the loaded file held.
            get { return ConfList.GetValue(SEARCHUSR_NAMES.STATE_MASK_RATE).Replace(',', '.'); }
            // Writing applies the same replacement before storing, so setting "0,5" puts "0.5"
            // into the table. A null value throws, since Replace is called on it directly.
            set { ConfList.ChangeValue(SEARCHUSR_NAMES.STATE_MASK_RATE, value.Replace(',', '.')); }
        }

        /// <summary>
        /// マスキング感度
        /// </summary>
        [XmlIgnore]
        public String StateMaskSens
        {
            // Sensitivity is passed through unconverted. Any numeric reading of it is left to the
            // code that uses the property.
            get { return ConfList.GetValue(SEARCHUSR_NAMES.STATE_MASK_SENS); }
            set { ConfList.ChangeValue(SEARCHUSR_NAMES.STATE_MASK_SENS, value); }
        }

        /// <summary>
        /// 変化有効
        /// </summary>
        [XmlIgnore]
        public String StateAreaChangeEnable
        {
            get { return ConfList.GetValue(SEARCHUSR_NAMES.STATE_AREA_CHANGE_ENABLE); }
            set { ConfList.ChangeValue(SEARCHUSR_NAMES.STATE_AREA_CHANGE_ENABLE, value); }
        }

        /// <summary>
        /// 変化判定時間
        /// </summary>
        [XmlIgnore]
        public String StateAreaChangeTime
        {
            // As with the mask time, this judgement time keeps whatever decimal separator it was
            // given.
            get { return ConfList.GetValue(SEARCHUSR_NAMES.STATE_AREA_CHANGE_TIME); }
            set { ConfList.ChangeValue(SEARCHUSR_NAMES.STATE_AREA_CHANGE_TIME, value); }
        }

        /// <summary>
        /// 変化感度
        /// </summary>
        [XmlIgnore]
        public String StateAreaChangeSens
        {
            get { return ConfList.GetValue(SEARCHUSR_NAMES.STATE_AREA_CHANGE_SENS); }
            set { ConfList.ChangeValue(SEARCHUSR_NAMES.STATE_AREA_CHANGE_SENS, value); }
        }

        /// <summary>
        /// 汚れ有効
        /// </summary>
        [XmlIgnore]
        public String StateDirtEnable
        {
            get { return ConfList.GetValue(SEARCHUSR_NAMES.STATE_DIRT_ENABLE); }
            set { ConfList.ChangeValue(SEARCHUSR_NAMES.STATE_DIRT_ENABLE, value); }
        }

        /// <summary>
        /// 汚れ判定時間
        /// </summary>
        [XmlIgnore]
        public String StateDirtDetectTime
        {
            get { return ConfList.GetValue(SEARCHUSR_NAMES.STATE_DIRT_DETECT_TIME); }
            set { ConfList.ChangeValue(SEARCHUSR_NAMES.STATE_DIRT_DETECT_TIME, value); }
        }

        /// <summary>
        /// 汚れ判定点密度
        /// </summary>
        [XmlIgnore]
        public String StateDirtRate
        {
            // StateDirtRate gets the same comma-to-dot treatment as StateMaskRate on reading, so a
            // stored "2,0" is returned as "2.0".
            get { return ConfList.GetValue(SEARCHUSR_NAMES.STATE_DIRT_RATE).Replace(',', '.'); }
            // The replacement also runs on writing, so this setter only ever hands dot-separated
            // text to the table. As with StateMaskRate, a null value throws here.
            set { ConfList.ChangeValue(SEARCHUSR_NAMES.STATE_DIRT_RATE, value.Replace(',', '.')); }
        }

        /// <summary>
        /// DQ出力有効
        /// </summary>
        [XmlIgnore]
        public String StateDQOutputEnable
        {
            get { return ConfList.GetValue(SEARCHUSR_NAMES.STATE_DQ_OUTPUT_ENABLE); }
            set { ConfList.ChangeValue(SEARCHUSR_NAMES.STATE_DQ_OUTPUT_ENABLE, value); }
        }

        /// <summary>
        /// DQ出力遅延時間
        /// </summary>
        [XmlIgnore]
        public String StateDQOutputDelayTime
        {
            // The delay and the DQ enable flag above use separate keys, so each can be read or
            // changed without the other.
            get { return ConfList.GetValue(SEARCHUSR_NAMES.STATE_DQ_OUTPUT_DELAY_TIME); }
            set { ConfList.ChangeValue(SEARCHUSR_NAMES.STATE_DQ_OUTPUT_DELAY_TIME, value); }
        }

        /// <summary>
        /// TR出力周期
        /// </summary>
        [XmlIgnore]
        public String GenericTRInterval
        {
            // The interval is raw text. No conversion to a number or time unit happens in this
            // class.
            get { return ConfList.GetValue(SEARCHUSR_NAMES.GENERIC_TR_INTERVAL); }
            set { ConfList.ChangeValue(SEARCHUSR_NAMES.GENERIC_TR_INTERVAL, value); }
        }

        /// <summary>
        /// 任意位置ID有効
        /// </summary>
        [XmlIgnore]
        public String GenericAnyIDEnable
        {
            get { return ConfList.GetValue(SEARCHUSR_NAMES.GENERIC_ANY_ID_ENABLE); }
            set { ConfList.ChangeValue(SEARCHUSR_NAMES.GENERIC_ANY_ID_ENABLE, value); }
        }

        /// <summary>
        /// センサID
        /// </summary>
        [XmlIgnore]
        public String GenericSensorID
        {
            // The sensor ID is kept as a string, so leading zeros or non-numeric text pass through
            // this property unchanged.
            get { return ConfList.GetValue(SEARCHUSR_NAMES.GENERIC_SENSOR_ID); }
            set { ConfList.ChangeValue(SEARCHUSR_NAMES.GENERIC_SENSOR_ID, value); }
        }

        /// <summary>
        /// CD停止遅延時間
        /// </summary>
        [XmlIgnore]
        public String GenericStopCDDelayTime
        {
            get { return ConfList.GetValue(SEARCHUSR_NAMES.GENERIC_STOP_CD_DELAY_TIME); }
            set { ConfList.ChangeValue(SEARCHUSR_NAMES.GENERIC_STOP_CD_DELAY_TIME, value); }
        }

        /// <summary>
        /// TA選択
        /// </summary>
        [XmlIgnore]
        public String GenericTASelect
        {
            get { return ConfList.GetValue(SEARCHUSR_NAMES.GENERIC_TA_SELECT); }
            set { ConfList.ChangeValue(SEARCHUSR_NAMES.GENERIC_TA_SELECT, value); }
        }

        /// <summary>
        /// DM有効
        /// </summary>
        [XmlIgnore]
        public String GenericDMEnable
        {
            get { return ConfList.GetValue(SEARCHUSR_NAMES.GENERIC_DM_ENABLE); }
            set { ConfList.ChangeValue(SEARCHUSR_NAMES.GENERIC_DM_ENABLE, value); }
        }

        /// <summary>
        /// 設定エリア横距離
        /// </summary>
        [XmlIgnore]
        public String AreaDistanceWidth
        {
            // Area width and depth are stored as text, with no unit conversion or range check in
            // this class.
            get { return ConfList.GetValue(SEARCHUSR_NAMES.AREA_DISTANCE_WIDTH); }
            set { ConfList.ChangeValue(SEARCHUSR_NAMES.AREA_DISTANCE_WIDTH, value); }
        }

        /// <summary>
        /// 設定エリア奥行き距離
        /// </summary>
        [XmlIgnore]
        public String AreaDistanceHeight
        {
            get { return ConfList.GetValue(SEARCHUSR_NAMES.AREA_DISTANCE_HEIGHT); }
            set { ConfList.ChangeValue(SEARCHUSR_NAMES.AREA_DISTANCE_HEIGHT, value); }
        }

        /// <summary>
        /// オフセット角度
        /// </summary>
        [XmlIgnore]
        public String AreaOffset
        {
            get { return ConfList.GetValue(SEARCHUSR_NAMES.AREA_OFFSET); }
            set { ConfList.ChangeValue(SEARCHUSR_NAMES.AREA_OFFSET, value); }
        }

        /// <summary>
        /// 自動更新
        /// </summary>
        [XmlIgnore]
        public String AreaAutoRefresh
        {
            get { return ConfList.GetValue(SEARCHUSR_NAMES.AREA_AUTO_REFRESH); }
            set { ConfList.ChangeValue(SEARCHUSR_NAMES.AREA_AUTO_REFRESH, value); }
        }

        /// <summary>
        /// 検知内容
        /// </summary>
        [XmlIgnore]
        public String DetectType
        {
            get { return ConfList.GetValue(SEARCHUSR_NAMES.DETECT_TYPE); }
            set { ConfList.ChangeValue(SEARCHUSR_NAMES.DETECT_TYPE, value); }
        }

        /// <summary>
        /// 構造物下限サイズ
        /// </summary>
        [XmlIgnore]
        public String DetectMobSizeMin
        {
            // The minimum and maximum structure sizes are independent entries. Nothing here checks
            // that the minimum stays below the maximum.
            get { return ConfList.GetValue(SEARCHUSR_NAMES.DETECT_MOB_SIZE_MIN); }
            set { ConfList.ChangeValue(SEARCHUSR_NAMES.DETECT_MOB_SIZE_MIN, value); }
        }

        /// <summary>
        /// 構造物上限サイズ
        /// </summary>
        [XmlIgnore]
        public String DetectMobSizeMax
        {
            get { return ConfList.GetValue(SEARCHUSR_NAMES.DETECT_MOB_SIZE_MAX); }
            set { ConfList.ChangeValue(SEARCHUSR_NAMES.DETECT_MOB_SIZE_MAX, value); }
        }
        
        /// <summary>
        /// 警報を制限するサイズ
        /// </summary>
        [XmlIgnore]
        public String DetectAlertMobSize
        {
            get { return ConfList.GetValue(SEARCHUSR_NAMES.DETECT_ALERT_MOB_SIZE); }
            set { ConfList.ChangeValue(SEARCHUSR_NAMES.DETECT_ALERT_MOB_SIZE, value); }
        }

        /// <summary>
        /// 警報制限判定 時間
        /// </summary>
        [XmlIgnore]
        public String DetectAlertMobJudgeTime
        {
            // The two alarm-related times use separate keys and are not compared or combined here.
            get { return ConfList.GetValue(SEARCHUSR_NAMES.DETECT_ALERT_MOB_JUDGE_TIME); }
            set { ConfList.ChangeValue(SEARCHUSR_NAMES.DETECT_ALERT_MOB_JUDGE_TIME, value); }
        }

        /// <summary>
        /// 警報解除判定時間
        /// </summary>
        [XmlIgnore]
        public String DetectAlertMobAlarmTime
        {
            get { return ConfList.GetValue(SEARCHUSR_NAMES.DETECT_ALERT_MOB_ALARM_TIME); }
            set { ConfList.ChangeValue(SEARCHUSR_NAMES.DETECT_ALERT_MOB_ALARM_TIME, value); }
        }

        /// <summary>
        /// 地面を検知
        /// </summary>
        [XmlIgnore]
        public String DetectVLine
        {
            get { return ConfList.GetValue(SEARCHUSR_NAMES.DETECT_V_LINE); }
            set { ConfList.ChangeValue(SEARCHUSR_NAMES.DETECT_V_LINE, value); }
        }

        /// <summary>
        /// 構造物高さ
        /// </summary>
        [XmlIgnore]
        public String DetectVMobHeight
        {
            get { return ConfList.GetValue(SEARCHUSR_NAMES.DETECT_V_MOB_HEIGHT); }
            set { ConfList.ChangeValue(SEARCHUSR_NAMES.DETECT_V_MOB_HEIGHT, value); }
        }
        
        /// <summary>
        /// 小動物を除去
        /// </summary>
        [XmlIgnore]
        public String DetectVAnimal
        {
            get { return ConfList.GetValue(SEARCHUSR_NAMES.DETECT_V_ANIMAL); }
            set { ConfList.ChangeValue(SEARCHUSR_NAMES.DETECT_V_ANIMAL, value); }
        }

        /// <summary>
        /// 侵入検出の感度
        /// </summary>
        [XmlIgnore]
        public String DetectHAlertSens
        {
            get { return ConfList.GetValue(SEARCHUSR_NAMES.DETECT_H_ALERT_SENS); }
            set { ConfList.ChangeValue(SEARCHUSR_NAMES.DETECT_H_ALERT_SENS, value); }
        }

        /// <summary>
        /// 境界付近の検知感度補完
        /// </summary>
        [XmlIgnore]
        public String SearchBorderSens
        {
            get { return ConfList.GetValue(SEARCHUSR_NAMES.SEARCH_BORDER_SENS); }
            set { ConfList.ChangeValue(SEARCHUSR_NAMES.SEARCH_BORDER_SENS, value); }
        }

        /// <summary>
        /// マスキングマップ有効
        /// </summary>
        [XmlIgnore]
        public String DetectMaskEnable
        {
            get { return ConfList.GetValue(SEARCHUSR_NAMES.DETECT_MASK_ENABLE); }
            set { ConfList.ChangeValue(SEARCHUSR_NAMES.DETECT_MASK_ENABLE, value); }
        }

        /// <summary>
        /// マスキングマップファイル選択
        /// </summary>
        [XmlIgnore]
        public String DetectMaskFileSelect
        {
            // The selected mask file is held as a plain string in the table. This class neither
            // opens nor checks the file it names.
            get { return ConfList.GetValue(SEARCHUSR_NAMES.DETECT_MASK_FILE_SELECT); }
            set { ConfList.ChangeValue(SEARCHUSR_NAMES.DETECT_MASK_FILE_SELECT, value); }
        }

        /// <summary>
        /// 水平線検出間隔判定
        /// </summary>
        [XmlIgnore]
        public String SearchIntervalEnable
        {
            get { return ConfList.GetValue(SEARCHUSR_NAMES.SEARCH_INTERVAL_ENABLE); }
            set { ConfList.ChangeValue(SEARCHUSR_NAMES.SEARCH_INTERVAL_ENABLE, value); }
        }

        /// <summary>
        /// 垂直方向検出範囲
        /// </summary>
        [XmlIgnore]
        public String SearchVHeightLimit
        {
            // The vertical and horizontal detection limits are independent string entries, with no
            // numeric check applied.
            get { return ConfList.GetValue(SEARCHUSR_NAMES.SEARCH_V_HEIGHT_LIMIT); }
            set { ConfList.ChangeValue(SEARCHUSR_NAMES.SEARCH_V_HEIGHT_LIMIT, value); }
        }

        /// <summary>
        /// 水平方向検出範囲
        /// </summary>
        [XmlIgnore]
        public String SearchHRadiusLimit
        {
            get { return ConfList.GetValue(SEARCHUSR_NAMES.SEARCH_H_RADIUS_LIMIT); }
            set { ConfList.ChangeValue(SEARCHUSR_NAMES.SEARCH_H_RADIUS_LIMIT, value); }
        }
       
        /// <summary>
        /// 霧大雨の補正
        /// </summary>
        [XmlIgnore]
        public String SearchBadEnv
        {
            get { return ConfList.GetValue(SEARCHUSR_NAMES.SEARCH_BAD_ENV); }
            set { ConfList.ChangeValue(SEARCHUSR_NAMES.SEARCH_BAD_ENV, value); }
        }

        /// <summary>
        /// リレー出力選択A1
        /// </summary>
        [XmlIgnore]
        public String RelayOutSelectA1
        {
            // Each relay output selector from here on maps to its own SEARCHUSR_NAMES constant
            // and, like the rest, passes its text straight through to the table.
            get { return ConfList.GetValue(SEARCHUSR_NAMES.RELAY_OUT_SELECT_A1); }
            set { ConfList.ChangeValue(SEARCHUSR_NAMES.RELAY_OUT_SELECT_A1, value); }
        }
        
        /// <summary>
        /// リレー出力選択A2
        /// </summary>
        [XmlIgnore]
        public String RelayOutSelectA2
        {
            get { return ConfList.GetValue(SEARCHUSR_NAMES.RELAY_OUT_SELECT_A2); }
            set { ConfList.ChangeValue(SEARCHUSR_NAMES.RELAY_OUT_SELECT_A2, value); }
        }

        /// <summary>
        /// リレー出力選択B1
        /// </summary>
        [XmlIgnore]
        public String RelayOutSelectB1
        {
            get { return ConfList.GetValue(SEARCHUSR_NAMES.RELAY_OUT_SELECT_B1); }
            set { ConfList.ChangeValue(SEARCHUSR_NAMES.RELAY_OUT_SELECT_B1, value); }
        }

        /// <summary>
        /// リレー出力選択B2
        /// </summary>
        [XmlIgnore]
        public String RelayOutSelectB2
        {
            get { return ConfList.GetValue(SEARCHUSR_NAMES.RELAY_OUT_SELECT_B2); }
            set { ConfList.ChangeValue(SEARCHUSR_NAMES.RELAY_OUT_SELECT_B2, value); }
        }

        /// <summary>
        /// リレー出力選択TR
        /// </summary>
        [XmlIgnore]
        public String RelayOutSelectTR
        {
            get { return ConfList.GetValue(SEARCHUSR_NAMES.RELAY_OUT_SELECT_TR); }
            set { ConfList.ChangeValue(SEARCHUSR_NAMES.RELAY_OUT_SELECT_TR, value); }
        }
        
        /// <summary>
        /// リレー出力選択DQ
        /// </summary>
        [XmlIgnore]
        public String RelayOutSelectDQ
        {
            get { return ConfList.GetValue(SEARCHUSR_NAMES.RELAY_OUT_SELECT_DQ); }
            set { ConfList.ChangeValue(SEARCHUSR_NAMES.RELAY_OUT_SELECT_DQ, value); }
        }

        /// <summary>
        /// リレー出力選択SO
        /// </summary>
        [XmlIgnore]
        public String RelayOutSelectSO
        {
            get { return ConfList.GetValue(SEARCHUSR_NAMES.RELAY_OUT_SELECT_SO); }
            set { ConfList.ChangeValue(SEARCHUSR_NAMES.RELAY_OUT_SELECT_SO, value); }
        }

        /// <summary>
        /// リレー出力選択AM
        /// </summary>
        [XmlIgnore]
        public String RelayOutSelectAM
        {
            get { return ConfList.GetValue(SEARCHUSR_NAMES.RELAY_OUT_SELECT_AM); }
            set { ConfList.ChangeValue(SEARCHUSR_NAMES.RELAY_OUT_SELECT_AM, value); }
        }

        /// <summary>
        /// リレー出力選択AR
        /// </summary>
        [XmlIgnore]
        public String RelayOutSelectAR
        {
            get { return ConfList.GetValue(SEARCHUSR_NAMES.RELAY_OUT_SELECT_AR); }
            set { ConfList.ChangeValue(SEARCHUSR_NAMES.RELAY_OUT_SELECT_AR, value); }
        }

        /// <summary>
        /// リレー出力選択WALLTP
        /// </summary>
        [XmlIgnore]
        public String RelayOutSelectWALLTP
        {
            get { return ConfList.GetValue(SEARCHUSR_NAMES.RELAY_OUT_SELECT_WALLTA); }
            set { ConfList.ChangeValue(SEARCHUSR_NAMES.RELAY_OUT_SELECT_WALLTA, value); }
        }

        /// <summary>
        /// リレー出力選択MAINETP
        /// </summary>
        [XmlIgnore]
        public String RelayOutSelectMAINETP
        {
            get { return ConfList.GetValue(SEARCHUSR_NAMES.RELAY_OUT_SELECT_MAINTETA); }
            set { ConfList.ChangeValue(SEARCHUSR_NAMES.RELAY_OUT_SELECT_MAINTETA, value); }
        }

        /// <summary>
        /// リレー出力選択DM
        /// </summary>
        [XmlIgnore]
        public String RelayOutSelectDM
        {
            get { return ConfList.GetValue(SEARCHUSR_NAMES.RELAY_OUT_SELECT_DM); }
            set { ConfList.ChangeValue(SEARCHUSR_NAMES.RELAY_OUT_SELECT_DM, value); }
        }

        /// <summary>
        /// リレー入力選択
        /// </summary>
        [XmlIgnore]
        public String RelayOutSelectInput
        {
            get { return ConfList.GetValue(SEARCHUSR_NAMES.RELAY_OUT_SELECT_INPUT); }
            set { ConfList.ChangeValue(SEARCHUSR_NAMES.RELAY_OUT_SELECT_INPUT, value); }
        }

        /// <summary>
        /// リレー出力A1出力NO-NC
        /// </summary>
        [XmlIgnore]
        public String RelayOut1NOEnable
        {
            // The NO-NC settings for A1, A2 and B1 are three separate keys. Their text is stored
            // as given, with no mapping to a boolean or enum.
            get { return ConfList.GetValue(SEARCHUSR_NAMES.RELAY_OUT1_NO_ENABLE); }
            set { ConfList.ChangeValue(SEARCHUSR_NAMES.RELAY_OUT1_NO_ENABLE, value); }
        }

        /// <summary>
        /// リレー出力A2出力NO-NC
        /// </summary>
        [XmlIgnore]
        public String RelayOut2NOEnable
        {
            get { return ConfList.GetValue(SEARCHUSR_NAMES.RELAY_OUT2_NO_ENABLE); }
            set { ConfList.ChangeValue(SEARCHUSR_NAMES.RELAY_OUT2_NO_ENABLE, value); }
        }
        
        /// <summary>
        /// リレー出力B1出力NO-NC
        /// </summary>
        [XmlIgnore]
        public String RelayOut3NOEnable
        {
            get { return ConfList.GetValue(SEARCHUSR_NAMES.RELAY_OUT3_NO_ENABLE); }
            set { ConfList.ChangeValue(SEARCHUSR_NAMES.RELAY_OUT3_NO_ENABLE, value); }
        }

        /// <summary>
        /// リレー入力モード
        /// </summary>
        [XmlIgnore]
        public String RelayInputMode
        {
            get { return ConfList.GetValue(SEARCHUSR_NAMES.RELAY_INPUT_MODE); }
            set { ConfList.ChangeValue(SEARCHUSR_NAMES.RELAY_INPUT_MODE, value); }
        }

        /// <summary>
        /// リレー入力判定回数
        /// </summary>
        [XmlIgnore]
        public String RelayInputJudgeTimes
        {
            // The judge count is kept as text. No integer parsing happens here, so the value is
            // handed to ChangeValue as is.
            get { return ConfList.GetValue(SEARCHUSR_NAMES.RELAY_INPUT_JUDGE_TIMES); }
            set { ConfList.ChangeValue(SEARCHUSR_NAMES.RELAY_INPUT_JUDGE_TIMES, value); }
        }

        /// <summary>
        /// URGレーザ距離（0-4000,5000）
        /// </summary>
        [XmlIgnore]
        public String UrgRealDistance
        {
            // No range check is applied here. Whatever text is given is passed to the table
            // unchanged.
            get { return ConfList.GetValue(SEARCHUSR_NAMES.URG_REAL_DISTANCE); }
            set { ConfList.ChangeValue(SEARCHUSR_NAMES.URG_REAL_DISTANCE, value); }
        }
#endregion

#region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SearchUsrConfFile()
        {
        }
#endregion
        
#region パブリックメソッド
        #region ICloneableインターフェース
        /// <summary>
        /// CloneableインターフェースCloneメソッド
        /// </summary>
        /// <returns>クローンオブジェクト</returns>
        public object Clone()
        {
            // Clone builds a fresh object through the parameterless constructor, so its ConfList
            // is null until the next line assigns it.
            SearchUsrConfFile NewObj = new SearchUsrConfFile();

            // The clone gets a new ListTable constructed from this one, rather than the same
            // reference. Replacing ConfList later on either object, for example through LoadFile,
            // does not affect the other. Whether individual entries are shared depends on
            // ListTable's constructor.
            NewObj.ConfList = new ListTable(this.ConfList);

            // The result is typed as object, as ICloneable requires, so callers cast it back to
            // SearchUsrConfFile.
            return NewObj;
        }
        #endregion

        #region ファイル入出力
        /// <summary>
        /// 設定データ読み出し
        /// </summary>
        /// <param name="path">読み出しパス</param>
        public void LoadFile(String path)
        {
            // Any existing table is discarded and loading starts from an empty ListTable, so keys
            // from a previous load do not carry over into the new settings.
            ConfList = new ListTable();

            // 設定ファイルは１列目にキーがあるのでキー列に1を指定する
            ConfList.LoadFile(path, 1);
        }

        /// <summary>
        /// 設定データ読み出し
        /// </summary>
        /// <param name="path">読み出しパス</param>
        /// <param name="column">キー列</param>
        public void LoadFile(String path, int column)
        {
            // This overload behaves like LoadFile(path) but lets the caller choose the key column,
            // so passing 1 gives exactly the one-argument behaviour. It likewise discards the
            // previous table before loading.
            ConfList = new ListTable();

            // The column number tells ListTable which column of the file holds the keys. Every
            // property above then looks values up by those keys.
            ConfList.LoadFile(path, column);
        }

        /// <summary>
        /// 設定データ書き出し
        /// </summary>
        /// <param name="path">書き出しパス</param>
        public void SaveFile(String path)
        {
            // Writes the current table, including any values changed through the properties, to
            // path. ConfList must be non-null here, so a load, clone or deserialization has to
            // come first.
            ConfList.SaveToFile(path);
        }

        #endregion

#endregion
    }
}
