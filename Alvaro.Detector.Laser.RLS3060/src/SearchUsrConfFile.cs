/*
 * Holds one settings file as a ListTable of named entries and exposes each entry as a string
 * property keyed by a SEARCHUSR_NAMES constant. Reads go through ConfList.GetValue and writes go
 * through ConfList.ChangeValue; the properties themselves parse nothing and check no ranges.
 * LoadFile replaces the table with the file's contents, sets Model when a particular key is
 * present, and rewrites the three rate entries so any comma becomes a dot. SaveFile writes the
 * table back. Clone builds a replica with its own ListTable object and repeats the rate rewrite.
 * ConfList starts null, so LoadFile (or Clone, for the replica) must supply a table before any
 * property is used.
 */
using System;
using System.Xml.Serialization;

using Alvaro.Utils.Lists;

namespace Alvaro.Detector.Laser.RLS3060
{
    /// <summary>
    /// SEARCHUSrファイル取扱
    /// </summary>
    public class SearchUsrConfFile : ICloneable
    {
        #region policy
        /// <summary>
        /// 設定読み込み
        /// </summary>
        public ListTable ConfList = null;

        /// <summary>
        /// 型式
        /// </summary>
        public string Model;
        #endregion

        #region prop
        #region System

        /// <summary>
        /// 汎用用途設定 使用の有無
        /// </summary>
        /// <remarks>0:設定不可, 不正:設定不可(多数指示), 1:パラレル入力, 2:パラレル出力, 3:シリアル入力, 4:シリアル出力, 5:UDP入力, 6:UDP出力, 7:TCP入力, 8:TCP出力</remarks>
        [XmlIgnore]
        public string GenericEnable
        {
            // Values stay strings end to end: the getter returns whatever text the file or an
            // earlier set stored, and the setter hands its argument on unparsed. A value outside
            // the remark's list, such as 9, therefore reaches the table unchanged as far as this
            // property is concerned.
            get { return ConfList.GetValue(SEARCHUSR_NAMES.GENERIC_ENABLE); }
            set { ConfList.ChangeValue(SEARCHUSR_NAMES.GENERIC_ENABLE, value); }
        }

        /// <summary>
        /// 汎用用途設定 機能
        /// </summary>
        /// <remarks>0:監視異常警報要求, 1:監視異常警報要求保持, 2:PD-RLチェック回答要求, 3:PD-RLチェック回答要求保持, 4:TA信号要求, 5:未使用, 6:測定トレーリング要求, 7:汎用入力応答, 8:監視エリア切替要求, 9:監視エリア切替要求保持, 10:不正入力警報要求, 11:不正入力警報要求保持, 12:遅延停止リセット要求, 13:遅延停止リセット要求(PD-RL兼用), 14:変動リセット要求, 15:遅延出力OFF要求, 16:組合せリセット要求, 17:ダーティ検出用スタート要求, 18:ダーティ検出要求保持, 19:動作モニタリング要求, 20:動作モニタリング要求保持, 21:センサ停止要求, 22:センサ停止要求保持</remarks>
        [XmlIgnore]
        public string GenericMode
        {
            // Same pass-through as GenericEnable; the numbered functions in the remarks are
            // documentation only, and nothing here maps a number to a behaviour.
            get { return ConfList.GetValue(SEARCHUSR_NAMES.GENERIC_MODE); }
            set { ConfList.ChangeValue(SEARCHUSR_NAMES.GENERIC_MODE, value); }
        }

        /// <summary>
        /// 汎用用途設定 通信パラメータ UDP 相手機器IPアドレス
        /// </summary>
        /// <remarks>000.000.000.000-222.222.222.222:(ｾﾝｻIP).000.000.000.000-255.255.255.222以内IPｱﾄﾞﾚｽ</remarks>
        [XmlIgnore]
        public string GenericUdpIp
        {
            // The address is kept as text, so the form of the octets, zero-padded or not, is
            // whatever the file or caller supplied.
            get { return ConfList.GetValue(SEARCHUSR_NAMES.GENERIC_UDP_IP); }
            set { ConfList.ChangeValue(SEARCHUSR_NAMES.GENERIC_UDP_IP, value); }
        }

        /// <summary>
        /// 汎用用途設定 通信パラメータ UDP 相手機器ポート番号
        /// </summary>
        /// <remarks>0-65535</remarks>
        [XmlIgnore]
        public string GenericUdpPort
        {
            // Held as text; the 0-65535 range in the remarks is not enforced by this property, so
            // a caller wanting a number must parse and check it.
            get { return ConfList.GetValue(SEARCHUSR_NAMES.GENERIC_UDP_PORT); }
            set { ConfList.ChangeValue(SEARCHUSR_NAMES.GENERIC_UDP_PORT, value); }
        }

        /// <summary>
        /// 汎用用途設定 通信パラメータ UDP 送信最大長
        /// </summary>
        /// <remarks>0:1024, 1:1024</remarks>
        [XmlIgnore]
        public string GenericUdpSendMax
        {
            get { return ConfList.GetValue(SEARCHUSR_NAMES.GENERIC_UDP_SEND_MAX); }
            set { ConfList.ChangeValue(SEARCHUSR_NAMES.GENERIC_UDP_SEND_MAX, value); }
        }

        /// <summary>
        /// 汎用用途設定 通信パラメータ TCP 相手機器IPアドレス
        /// </summary>
        /// <remarks>000.000.000.000-222.222.222.222:(ｾﾝｻIP).000.000.000.000-255.255.255.222以内IPｱﾄﾞﾚｽ</remarks>
        [XmlIgnore]
        public string GenericTcpIp
        {
            get { return ConfList.GetValue(SEARCHUSR_NAMES.GENERIC_TCP_IP); }
            set { ConfList.ChangeValue(SEARCHUSR_NAMES.GENERIC_TCP_IP, value); }
        }

        /// <summary>
        /// 汎用用途設定 通信パラメータ TCP 相手機器ポート番号
        /// </summary>
        /// <remarks>0-65535</remarks>
        [XmlIgnore]
        public string GenericTcpPort
        {
            get { return ConfList.GetValue(SEARCHUSR_NAMES.GENERIC_TCP_PORT); }
            set { ConfList.ChangeValue(SEARCHUSR_NAMES.GENERIC_TCP_PORT, value); }
        }

        /// <summary>
        /// 汎用用途設定 通信パラメータ TCP タイムアウト時間
        /// </summary>
        /// <remarks>0-65535</remarks>
        [XmlIgnore]
        public string GenericTcpTimeout
        {
            get { return ConfList.GetValue(SEARCHUSR_NAMES.GENERIC_TCP_TIMEOUT); }
            set { ConfList.ChangeValue(SEARCHUSR_NAMES.GENERIC_TCP_TIMEOUT, value); }
        }

        /// <summary>
        /// 汎用用途設定 TAオプション チャンネル有無
        /// </summary>
        /// <remarks>0:TAアウト無効, 1:TAアウト有効</remarks>
        [XmlIgnore]
        public string GenericTaEnable
        {
            get { return ConfList.GetValue(SEARCHUSR_NAMES.GENERIC_TA_ENABLE); }
            set { ConfList.ChangeValue(SEARCHUSR_NAMES.GENERIC_TA_ENABLE, value); }
        }

        /// <summary>
        /// 汎用用途設定 TAオプション 測定トレーリング 時間
        /// </summary>
        /// <remarks>1-100</remarks>
        [XmlIgnore]
        public string GenericTrInterval
        {
            get { return ConfList.GetValue(SEARCHUSR_NAMES.GENERIC_TR_INTERVAL); }
            set { ConfList.ChangeValue(SEARCHUSR_NAMES.GENERIC_TR_INTERVAL, value); }
        }

        /// <summary>
        /// 汎用用途設定 センサID すべて通知有無
        /// </summary>
        /// <remarks>0:指定センサIDのみ通知有効, 1:全てのセンサIDを通知有効, 2:センサIDにF_Fを通知する有効</remarks>
        [XmlIgnore]
        public string GenericAnyIdEnable
        {
            get { return ConfList.GetValue(SEARCHUSR_NAMES.GENERIC_ANY_ID_ENABLE); }
            set { ConfList.ChangeValue(SEARCHUSR_NAMES.GENERIC_ANY_ID_ENABLE, value); }
        }

        /// <summary>
        /// 汎用用途設定 センサID IDの指定
        /// </summary>
        /// <remarks>0-255</remarks>
        [XmlIgnore]
        public string GenericSensorId
        {
            get { return ConfList.GetValue(SEARCHUSR_NAMES.GENERIC_SENSOR_ID); }
            set { ConfList.ChangeValue(SEARCHUSR_NAMES.GENERIC_SENSOR_ID, value); }
        }

        /// <summary>
        /// 汎用用途設定 動作モニタリング 遅延停止ディレイ時間
        /// </summary>
        /// <remarks>0-(4.0s-180.0s)</remarks>
        [XmlIgnore]
        public string GenericStopCdDelayTime
        {
            // Unlike the three rate properties, this getter and setter do no comma-to-dot
            // rewriting, so a decimal delay written with a comma is stored and returned exactly as
            // given.
            get { return ConfList.GetValue(SEARCHUSR_NAMES.GENERIC_STOP_CD_DELAY_TIME); }
            set { ConfList.ChangeValue(SEARCHUSR_NAMES.GENERIC_STOP_CD_DELAY_TIME, value); }
        }

        /// <summary>
        /// 汎用用途設定 動作モニタ 動作モニタリング用スタート要求有無
        /// </summary>
        /// <remarks>0:要求無効, 1:要求有効</remarks>
        [XmlIgnore]
        public string GenericDMEnable
        {
            get { return ConfList.GetValue(SEARCHUSR_NAMES.GENERIC_DM_ENABLE); }
            set { ConfList.ChangeValue(SEARCHUSR_NAMES.GENERIC_DM_ENABLE, value); }
        }

        /// <summary>
        /// 動作エリア 区間数
        /// </summary>
        /// <remarks>1-3</remarks>
        [XmlIgnore]
        public string AreaType
        {
            get { return ConfList.GetValue(SEARCHUSR_NAMES.AREA_TYPE); }
            set { ConfList.ChangeValue(SEARCHUSR_NAMES.AREA_TYPE, value); }
        }

        /// <summary>
        /// 動作切替入力 入力数
        /// </summary>
        /// <remarks>1, 2, 4, 8</remarks>
        [XmlIgnore]
        public string StateSettingSituation
        {
            get { return ConfList.GetValue(SEARCHUSR_NAMES.STATE_SETTING_SITUATION); }
            set { ConfList.ChangeValue(SEARCHUSR_NAMES.STATE_SETTING_SITUATION, value); }
        }

        /// <summary>
        /// 動作切替入力 組み合わせ手動設定
        /// </summary>
        [XmlIgnore]
        public string StateSettingCustom
        {
            get { return ConfList.GetValue(SEARCHUSR_NAMES.STATE_SETTING_CUSTOM); }
            set { ConfList.ChangeValue(SEARCHUSR_NAMES.STATE_SETTING_CUSTOM, value); }
        }

        /// <summary>
        /// 動作モード 変動マスク有無
        /// </summary>
        /// <remarks>0:無し, それ以外:有り</remarks>
        [XmlIgnore]
        public string StateMaskEnable
        {
            // The remark treats any nonzero value as enabled, and the property returns the raw
            // string. A caller testing it should therefore compare against 0 rather than against
            // 1.
            get { return ConfList.GetValue(SEARCHUSR_NAMES.STATE_MASK_ENABLE); }
            set { ConfList.ChangeValue(SEARCHUSR_NAMES.STATE_MASK_ENABLE, value); }
        }

        /// <summary>
        /// 動作モード 変動マスク力持続時間
        /// </summary>
        /// <remarks>0-900</remarks>
        [XmlIgnore]
        public string StateMaskTime
        {
            get { return ConfList.GetValue(SEARCHUSR_NAMES.STATE_MASK_TIME); }
            set { ConfList.ChangeValue(SEARCHUSR_NAMES.STATE_MASK_TIME, value); }
        }

        /// <summary>
        /// 動作モード 変動マスク力持続割合
        /// </summary>
        /// <remarks>0-(0.01-1.0)</remarks>
        [XmlIgnore]
        public string StateMaskRate
        {
            // Both directions replace every comma with a dot, so a value read or written as 0,25
            // becomes 0.25. The getter calls Replace directly on GetValue's result, so the entry
            // must yield a non-null string; likewise the setter needs a non-null value.
            get { return ConfList.GetValue(SEARCHUSR_NAMES.STATE_MASK_RATE).Replace(',', '.'); }
            // Normalizing in the setter as well means the table itself ends up holding the dot
            // form, which is what the self-assignments in LoadFile and Clone depend on.
            set { ConfList.ChangeValue(SEARCHUSR_NAMES.STATE_MASK_RATE, value.Replace(',', '.')); }
        }

        /// <summary>
        /// 動作モード 変動マスク センサ持続感度
        /// </summary>
        /// <remarks>0:高感度, 1:標準感度, 2:低感度</remarks>
        [XmlIgnore]
        public string StateMaskSens
        {
            get { return ConfList.GetValue(SEARCHUSR_NAMES.STATE_MASK_SENS); }
            set { ConfList.ChangeValue(SEARCHUSR_NAMES.STATE_MASK_SENS, value); }
        }

        /// <summary>
        /// 動作モード 区間変動検出 有無
        /// </summary>
        /// <remarks>変動なし:0, 変動あり1-15</remarks>
        [XmlIgnore]
        public string StateAreaChangeEnable
        {
            get { return ConfList.GetValue(SEARCHUSR_NAMES.STATE_AREA_CHANGE_ENABLE); }
            set { ConfList.ChangeValue(SEARCHUSR_NAMES.STATE_AREA_CHANGE_ENABLE, value); }
        }

        /// <summary>
        /// 動作モード 区間変動検出 判定時間
        /// </summary>
        /// <remarks>0-900</remarks>
        [XmlIgnore]
        public string StateAreaChangeTime
        {
            get { return ConfList.GetValue(SEARCHUSR_NAMES.STATE_AREA_CHANGE_TIME); }
            set { ConfList.ChangeValue(SEARCHUSR_NAMES.STATE_AREA_CHANGE_TIME, value); }
        }

        /// <summary>
        /// 動作モード 区間変動検出 判定割合
        /// </summary>
        /// <remarks>0-(0.01-1.0)</remarks>
        [XmlIgnore]
        public string StateAreaChangeRate
        {
            // Same comma-to-dot handling as StateMaskRate, applied to the area-change ratio. For
            // example, 0,5 is returned and stored as 0.5, with the same non-null requirement.
            get { return ConfList.GetValue(SEARCHUSR_NAMES.STATE_AREA_CHANGE_RATE).Replace(',', '.'); }
            set { ConfList.ChangeValue(SEARCHUSR_NAMES.STATE_AREA_CHANGE_RATE, value.Replace(',', '.')); }
        }

        /// <summary>
        /// 動作モード エリア型ダーティ検出 有無
        /// </summary>
        /// <remarks>ダーティ検出無効:0, ダーティ検出有効:1</remarks>
        [XmlIgnore]
        public string StateDirtEnable
        {
            get { return ConfList.GetValue(SEARCHUSR_NAMES.STATE_DIRT_ENABLE); }
            set { ConfList.ChangeValue(SEARCHUSR_NAMES.STATE_DIRT_ENABLE, value); }
        }

        /// <summary>
        /// 動作モード エリア型ダーティ検出 検出時間
        /// </summary>
        /// <remarks>0-65535</remarks>
        [XmlIgnore]
        public string StateDirtDetectTime
        {
            get { return ConfList.GetValue(SEARCHUSR_NAMES.STATE_DIRT_DETECT_TIME); }
            set { ConfList.ChangeValue(SEARCHUSR_NAMES.STATE_DIRT_DETECT_TIME, value); }
        }

        /// <summary>
        /// 動作モード エリア型ダーティ検出 検出割合
        /// </summary>
        /// <remarks>0-(0.01-1.0)</remarks>
        [XmlIgnore]
        public string StateDirtRate
        {
            // Third of the rate entries given comma-to-dot handling. LoadFile and Clone normalize
            // it together with StateMaskRate and StateAreaChangeRate, so a new rate property with
            // the same rule would need adding there too.
            get { return ConfList.GetValue(SEARCHUSR_NAMES.STATE_DIRT_RATE).Replace(',', '.'); }
            set { ConfList.ChangeValue(SEARCHUSR_NAMES.STATE_DIRT_RATE, value.Replace(',', '.')); }
        
        }

        /// <summary>
        /// 動作モード エリア型ダーティ検出 センサ感度
        /// </summary>
        /// <remarks>0:高感度, 1:標準感度, 2:低感度</remarks>
        [XmlIgnore]
        public string StateDirtSens
        {
            get { return ConfList.GetValue(SEARCHUSR_NAMES.STATE_DIRT_SENS); }
            set { ConfList.ChangeValue(SEARCHUSR_NAMES.STATE_DIRT_SENS, value); }
        }

        /// <summary>
        /// 動作モード DQ出力機能 動作行状態 有無（オプション）
        /// </summary>
        /// <remarks>0:DQ出力機能が無効, 1:DQ出力機能が有効</remarks>
        [XmlIgnore]
        public string StateDqOutputEnable
        {
            get { return ConfList.GetValue(SEARCHUSR_NAMES.STATE_DQ_OUTPUT_ENABLE); }
            set { ConfList.ChangeValue(SEARCHUSR_NAMES.STATE_DQ_OUTPUT_ENABLE, value); }
        }

        /// <summary>
        /// 動作モード DQ出力機器 動作行状態 DQ出力ディレイ時間
        /// </summary>
        /// <remarks>0-510</remarks>
        [XmlIgnore]
        public string StateDqOutputDelayTime
        {
            get { return ConfList.GetValue(SEARCHUSR_NAMES.STATE_DQ_OUTPUT_DELAY_TIME); }
            set { ConfList.ChangeValue(SEARCHUSR_NAMES.STATE_DQ_OUTPUT_DELAY_TIME, value); }
        }

        /// <summary>
        /// 物体検知 応答時間
        /// </summary>
        /// <remarks>0-900</remarks>
        [XmlIgnore]
        public string ObjectAlertTime
        {
            get { return ConfList.GetValue(SEARCHUSR_NAMES.OBJECT_ALERT_TIME); }
            set { ConfList.ChangeValue(SEARCHUSR_NAMES.OBJECT_ALERT_TIME, value); }
        }

        /// <summary>
        /// 回り込み検出 許容数
        /// </summary>
        /// <remarks>0-8</remarks>
        [XmlIgnore]
        public string AlertBehindMax
        {
            get { return ConfList.GetValue(SEARCHUSR_NAMES.ALERT_BEHIND_MAX); }
            set { ConfList.ChangeValue(SEARCHUSR_NAMES.ALERT_BEHIND_MAX, value); }
        }

        /// <summary>
        /// 端子H監視設定 リレー巡回時間
        /// </summary>
        /// <remarks>0-2000</remarks>
        [XmlIgnore]
        public string AlertH4CycleTime
        {
            get { return ConfList.GetValue(SEARCHUSR_NAMES.ALERT_H4_CYCLE_TIME); }
            set { ConfList.ChangeValue(SEARCHUSR_NAMES.ALERT_H4_CYCLE_TIME, value); }
        }

        /// <summary>
        /// 測定詳細 測定列数
        /// </summary>
        /// <remarks>7-301</remarks>
        [XmlIgnore]
        public string DetectVLine
        {
            get { return ConfList.GetValue(SEARCHUSR_NAMES.DETECT_V_LINE); }
            set { ConfList.ChangeValue(SEARCHUSR_NAMES.DETECT_V_LINE, value); }
        }

        /// <summary>
        /// 測定詳細 測定マスク
        /// </summary>
        /// <remarks>0:無効, 1:LFPマスク有効, 2:フレームマスク有効</remarks>
        [XmlIgnore]
        public string DetectMaskEnable
        {
            get { return ConfList.GetValue(SEARCHUSR_NAMES.DETECT_MASK_ENABLE); }
            set { ConfList.ChangeValue(SEARCHUSR_NAMES.DETECT_MASK_ENABLE, value); }
        }

        /// <summary>
        /// 測定詳細 測定マスク 使用ファイル
        /// </summary>
        /// <remarks>001-999</remarks>
        [XmlIgnore]
        public string DetectMaskFileSelect
        {
            // Kept as text, so a three-digit selection such as 001 keeps its leading zeros instead
            // of becoming 1.
            get { return ConfList.GetValue(SEARCHUSR_NAMES.DETECT_MASK_FILE_SELECT); }
            set { ConfList.ChangeValue(SEARCHUSR_NAMES.DETECT_MASK_FILE_SELECT, value); }
        }

        /// <summary>
        /// 測定条件設定 設定間隔（最大高さ、最大半径）有無
        /// </summary>
        /// <remarks>0:間隔設定無効, 1:間隔設定有効</remarks>
        [XmlIgnore]
        public string SearchHIntervalEnable
        {
            get { return ConfList.GetValue(SEARCHUSR_NAMES.SEARCH_H_INTERVAL_ENABLE); }
            set { ConfList.ChangeValue(SEARCHUSR_NAMES.SEARCH_H_INTERVAL_ENABLE, value); }
        }

        /// <summary>
        /// 測定条件設定 上限設定
        /// </summary>
        /// <remarks>0-150</remarks>
        [XmlIgnore]
        public string SearchVHeightLimit
        {
            get { return ConfList.GetValue(SEARCHUSR_NAMES.SEARCH_V_HEIGHT_LIMIT); }
            set { ConfList.ChangeValue(SEARCHUSR_NAMES.SEARCH_V_HEIGHT_LIMIT, value); }
        }

        /// <summary>
        /// 測定条件設定 上限半径
        /// </summary>
        /// <remarks>0-30</remarks>
        [XmlIgnore]
        public string SearchHRadiusLimit
        {
            get { return ConfList.GetValue(SEARCHUSR_NAMES.SEARCH_H_RADIUS_LIMIT); }
            set { ConfList.ChangeValue(SEARCHUSR_NAMES.SEARCH_H_RADIUS_LIMIT, value); }
        }

        /// <summary>
        /// 標準有害光除去直接モード TA出力有無
        /// </summary>
        /// <remarks>0:ﾌｫｸｶｯﾄﾓｰﾄﾞ出力無し, 1:ﾌｫｸｶｯﾄ出力有り</remarks>
        [XmlIgnore]
        public string FogcugTaEnable
        {
            get { return ConfList.GetValue(SEARCHUSR_NAMES.FOGCUT_TA_ENABLE); }
            set { ConfList.ChangeValue(SEARCHUSR_NAMES.FOGCUT_TA_ENABLE, value); }
        }

        /// <summary>
        /// 標準有害光除去直接モード TA出力時間
        /// </summary>
        /// <remarks>0-(2.0s-180.0s)</remarks>
        [XmlIgnore]
        public string FogcutTaOffDelayTime
        {
            // Another decimal-seconds setting with no comma rewriting, in contrast to the rate
            // properties.
            get { return ConfList.GetValue(SEARCHUSR_NAMES.FOGCUT_TA_OFF_DELAY_TIME); }
            set { ConfList.ChangeValue(SEARCHUSR_NAMES.FOGCUT_TA_OFF_DELAY_TIME, value); }
        }

        /// <summary>
        /// 反射ミラーAB衝検知拡張機能 リレータームAB衝突検知 移動衝突検出有無
        /// </summary>
        /// <remarks>0または未設定:移動衝突検出無効, それ以外:移動衝突検出有効</remarks>
        [XmlIgnore]
        public string RelaytermABMobalertPermit
        {
            // The remark counts an unset entry as disabled, but this getter does no such mapping.
            // Callers receive whatever GetValue yields for a missing key and must treat that as
            // disabled themselves.
            get { return ConfList.GetValue(SEARCHUSR_NAMES.RELAYTERM_AB_MOBALERT_PERMIT); }
            set { ConfList.ChangeValue(SEARCHUSR_NAMES.RELAYTERM_AB_MOBALERT_PERMIT, value); }
        }

        /// <summary>
        /// 反射ミラーAB衝検知拡張機能 リレータームAB衝突検知 有効数値色の数
        /// </summary>
        /// <remarks>0:通常のリレーターム衝突検知, 1-127:リレータームAB衝突検知</remarks>
        [XmlIgnore]
        public string RelaytermABNcUse
        {
            get { return ConfList.GetValue(SEARCHUSR_NAMES.RELAYTERM_AB_NC_USE); }
            set { ConfList.ChangeValue(SEARCHUSR_NAMES.RELAYTERM_AB_NC_USE, value); }
        }
        #endregion System

        #region Support

        /// <summary>
        /// 最大検知距離
        /// </summary>
        /// <remarks>30-120m</remarks>
        [XmlIgnore]
        public string UrgMaxDistance
        {
            get { return ConfList.GetValue(SEARCHUSR_NAMES.URG_MAX_DISTANCE); }
            set { ConfList.ChangeValue(SEARCHUSR_NAMES.URG_MAX_DISTANCE, value); }
        }
        #endregion Support

        #region SearchTool
        /// <summary>
        /// VERINFO
        /// </summary>
        [XmlIgnore]
        public string VerInfo
        {
            get { return ConfList.GetValue(SEARCHUSR_NAMES.VER_INFO); }
            set { ConfList.ChangeValue(SEARCHUSR_NAMES.VER_INFO, value); }
        }
        #endregion
        #endregion
        #region ctor
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SearchUsrConfFile()
        {
        }

        /// <summary>
        /// 複製を返す
        /// </summary>
        public object Clone()
        {
            // The replica begins with ConfList null and gets a table only at the next steps, so
            // none of its properties may be touched before then.
            SearchUsrConfFile replica = new SearchUsrConfFile();
            replica.Model = Model;
            // A new ListTable is constructed from this instance's table, so the replica holds its
            // own table object rather than the same reference.
            replica.ConfList = new ListTable(this.ConfList);
            // Reading and writing each rate through its own property rewrites any comma in the
            // replica's entries as a dot. For example, a stored 0,1 becomes 0.1 before the replica
            // is returned.
            replica.StateMaskRate = replica.StateMaskRate;
            replica.StateAreaChangeRate = replica.StateAreaChangeRate;
            replica.StateDirtRate = replica.StateDirtRate;
            // Returned as object to satisfy ICloneable, so callers cast it back to
            // SearchUsrConfFile.
            return replica;
        }


        #endregion

        #region action
        /// <summary>
        /// ファイルを読む
        /// </summary>
        /// <param name="path">ファイルパス</param>
        public void LoadFile(string path)
        {
            // Assigning a fresh table before reading means keys from a previously loaded file do
            // not carry over into the new settings. If reading fails, the earlier table has
            // already been replaced.
            ConfList = new ListTable();//設定をクリアしてから読む
            ConfList.LoadFile(path, 1);

            // 型式
            if (ConfList.Find(SEARCHUSR_NAMES.REDSCAN_SETTIG_FILE_SH) != null)
            {
                // Model is assigned only when that key is found. Otherwise it keeps its prior
                // value: null from the constructor, or whatever an earlier load or caller set.
                Model = "RLS-3060SH";
            }

            // RateをParseする
            this.StateMaskRate = this.StateMaskRate;
            // Each self-assignment reads through the getter and writes through the setter, so a
            // stored 0,75 is rewritten as 0.75 in ConfList itself, not merely in what the getter
            // returns. SaveFile therefore writes the dot form, and all three rate entries must
            // exist for the getters to run.
            this.StateAreaChangeRate = this.StateAreaChangeRate;
            this.StateDirtRate = this.StateDirtRate;
        }

        /// <summary>
        /// ファイルを書く
        /// </summary>
        /// <param name="path">ファイルパス</param>
        public void SaveFile(string path)
        {
            // Only ConfList is written. Model is not saved as a field of its own and is derived
            // again from the file's keys on the next LoadFile. A table must already have been
            // loaded or assigned for this call to have anything to write.
            ConfList.SaveToFile(path);
        }

        #endregion
    }
}
