/*
 * Saves and reloads a detector configuration bundle as XML. The bundle holds a model string, three
 * section flags, a table of detection and I/O parameters, and the user communication and network
 * settings. SaveFile writes the whole object through XmlFileIO. Each Load method deserializes a
 * fresh ImExportXML from the file and copies selected members into this instance, so any member a
 * method does not touch keeps its previous value. LoadAllFile also recognises files whose
 * parameters were written in the older layout: it reads the same file again as ImExportXMLLegacy
 * and rebuilds the parameter table, tagging each value with an ImportDivision category.
 */
using System;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.IO;

using Alvaro.Utils.IO;
using Alvaro.Utils.Lists;


namespace Alvaro.Detector.Laser.RLS2020
{

	public class ImExportXML
	{
		/// <summary>
		/// Excluded from the XML, so SaveFile does not write it and no Load method restores it.
		/// </summary>
		[XmlIgnore]
		public string Path;
		public string Model;
		public bool IOSettings;
		/// <summary>
		/// Besides being stored, this flag gates the legacy conversion in LoadAllFile: only a file
		/// with this flag set and an empty Settings table is re-read in the old layout.
		/// </summary>
		public bool DetectionSettings;
		public bool NetworkSettings;
		//検知条件パラメータ 
		public DoubleListTable Settings;
		public CommUsrConfFile CommUsrConf;				//ユーザ可変通信設定ファイル 
		public NetworkInterfaceFile NetworkConf;		//モニタPC-メインボード間通信設定 
		/// <summary>
		/// Writes this whole instance to path as an ImExportXML document; LoadAllFile is the
		/// counterpart that brings every serialized member back.
		/// </summary>
		public void SaveFile(string path)
		{
			XmlFileIO.SerializeSaveXmlToFile(path, typeof(ImExportXML), this);
		}
		/// <summary>
		/// Model and the three flags are always overwritten. Settings, CommUsrConf and NetworkConf
		/// are replaced only when the file contains them, so an absent section leaves the value
		/// this instance already holds.
		/// </summary>
		public void LoadAllFile(string path)
		{
			// The file is deserialized into a separate object and its members are copied across,
			// so this instance's own reference and its XmlIgnore Path stay as they were.
			ImExportXML loadSearchUsrConf = (ImExportXML)XmlFileIO.DeserializeXmlFromFile( path, typeof(ImExportXML));
			Model = loadSearchUsrConf.Model;
			IOSettings = loadSearchUsrConf.IOSettings;
			DetectionSettings = loadSearchUsrConf.DetectionSettings;
			NetworkSettings = loadSearchUsrConf.NetworkSettings;
			if (loadSearchUsrConf.Settings != null)
			{
				// The loaded table is handed to a new DoubleListTable instead of being assigned
				// directly, so the Settings field refers to an object created here.
				Settings = new DoubleListTable(loadSearchUsrConf.Settings);
				/// 古いパラメータファイル形式から変換する
				if (loadSearchUsrConf.DetectionSettings && Settings.Count == 0)
				{
					// Older files keep their parameters in one SearchUsrConf object instead of a
					// Settings table. The same path is deserialized a second time with the legacy
					// type, whose XmlRoot gives it the same root element name as this type, so one
					// file can be read as either type.
					ImExportXMLLegacy loadSearchUsrConfLegacy = (ImExportXMLLegacy)XmlFileIO.DeserializeXmlFromFile( path, typeof(ImExportXMLLegacy));

					// Each legacy field becomes one table entry made of a SEARCHUSR_NAMES key, the
					// value and an ImportDivision tag. The state and mask entries are tagged
					// DETECTION, except STATE_SETTING_CUSTOM, the only entry in the whole
					// conversion tagged NOT.
					Settings.Add(SEARCHUSR_NAMES.STATE_SETTING_SITUATION,			loadSearchUsrConfLegacy.SearchUsrConf.StateSettingSituation,		ImportDivision.DETECTION);
					Settings.Add(SEARCHUSR_NAMES.STATE_SETTING_CUSTOM,				loadSearchUsrConfLegacy.SearchUsrConf.StateSettingCustom,			ImportDivision.NOT);
					Settings.Add(SEARCHUSR_NAMES.STATE_MASK_ENABLE,					loadSearchUsrConfLegacy.SearchUsrConf.StateMaskEnable,				ImportDivision.DETECTION);
					Settings.Add(SEARCHUSR_NAMES.STATE_MASK_TIME,					loadSearchUsrConfLegacy.SearchUsrConf.StateMaskTime,				ImportDivision.DETECTION);
					Settings.Add(SEARCHUSR_NAMES.STATE_MASK_RATE,					loadSearchUsrConfLegacy.SearchUsrConf.StateMaskRate,				ImportDivision.DETECTION);
					Settings.Add(SEARCHUSR_NAMES.STATE_MASK_SENS,					loadSearchUsrConfLegacy.SearchUsrConf.StateMaskSens,				ImportDivision.DETECTION);
					Settings.Add(SEARCHUSR_NAMES.STATE_AREA_CHANGE_ENABLE,			loadSearchUsrConfLegacy.SearchUsrConf.StateAreaChangeEnable,		ImportDivision.DETECTION);
					Settings.Add(SEARCHUSR_NAMES.STATE_AREA_CHANGE_TIME,			loadSearchUsrConfLegacy.SearchUsrConf.StateAreaChangeTime,			ImportDivision.DETECTION);
					Settings.Add(SEARCHUSR_NAMES.STATE_AREA_CHANGE_SENS,			loadSearchUsrConfLegacy.SearchUsrConf.StateAreaChangeSens,			ImportDivision.DETECTION);
					Settings.Add(SEARCHUSR_NAMES.STATE_DIRT_ENABLE,					loadSearchUsrConfLegacy.SearchUsrConf.StateDirtEnable,				ImportDivision.DETECTION);
					Settings.Add(SEARCHUSR_NAMES.STATE_DIRT_DETECT_TIME,			loadSearchUsrConfLegacy.SearchUsrConf.StateDirtDetectTime,			ImportDivision.DETECTION);
					Settings.Add(SEARCHUSR_NAMES.STATE_DIRT_RATE,					loadSearchUsrConfLegacy.SearchUsrConf.StateDirtRate,				ImportDivision.DETECTION);
					Settings.Add(SEARCHUSR_NAMES.STATE_DQ_OUTPUT_ENABLE,			loadSearchUsrConfLegacy.SearchUsrConf.StateDQOutputEnable,			ImportDivision.DETECTION);
					Settings.Add(SEARCHUSR_NAMES.STATE_DQ_OUTPUT_DELAY_TIME,		loadSearchUsrConfLegacy.SearchUsrConf.StateDQOutputDelayTime,		ImportDivision.DETECTION);

					// The GENERIC_ entries are tagged IO, as is the RELAY_ block further down.
					Settings.Add(SEARCHUSR_NAMES.GENERIC_TR_INTERVAL,				loadSearchUsrConfLegacy.SearchUsrConf.GenericTRInterval,			ImportDivision.IO);
					Settings.Add(SEARCHUSR_NAMES.GENERIC_ANY_ID_ENABLE,				loadSearchUsrConfLegacy.SearchUsrConf.GenericAnyIDEnable,			ImportDivision.IO);
					Settings.Add(SEARCHUSR_NAMES.GENERIC_SENSOR_ID,					loadSearchUsrConfLegacy.SearchUsrConf.GenericSensorID,				ImportDivision.IO);
					Settings.Add(SEARCHUSR_NAMES.GENERIC_STOP_CD_DELAY_TIME,		loadSearchUsrConfLegacy.SearchUsrConf.GenericStopCDDelayTime,		ImportDivision.IO);
					Settings.Add(SEARCHUSR_NAMES.GENERIC_TA_SELECT,					loadSearchUsrConfLegacy.SearchUsrConf.GenericTASelect,				ImportDivision.IO);
					Settings.Add(SEARCHUSR_NAMES.GENERIC_DM_ENABLE,					loadSearchUsrConfLegacy.SearchUsrConf.GenericDMEnable,				ImportDivision.IO);

					// The area, detect and search entries, and URG_REAL_DISTANCE at the end, are
					// tagged DETECTION.
					Settings.Add(SEARCHUSR_NAMES.AREA_DISTANCE_WIDTH,				loadSearchUsrConfLegacy.SearchUsrConf.AreaDistanceWidth,			ImportDivision.DETECTION);
					Settings.Add(SEARCHUSR_NAMES.AREA_DISTANCE_HEIGHT,				loadSearchUsrConfLegacy.SearchUsrConf.AreaDistanceHeight,			ImportDivision.DETECTION);
					Settings.Add(SEARCHUSR_NAMES.AREA_OFFSET,						loadSearchUsrConfLegacy.SearchUsrConf.AreaOffset,					ImportDivision.DETECTION);
					Settings.Add(SEARCHUSR_NAMES.AREA_AUTO_REFRESH,					loadSearchUsrConfLegacy.SearchUsrConf.AreaAutoRefresh,				ImportDivision.DETECTION);

					Settings.Add(SEARCHUSR_NAMES.DETECT_TYPE,						loadSearchUsrConfLegacy.SearchUsrConf.DetectType,					ImportDivision.DETECTION);
					Settings.Add(SEARCHUSR_NAMES.DETECT_MOB_SIZE_MIN,				loadSearchUsrConfLegacy.SearchUsrConf.DetectMobSizeMin,				ImportDivision.DETECTION);
					Settings.Add(SEARCHUSR_NAMES.DETECT_MOB_SIZE_MAX,				loadSearchUsrConfLegacy.SearchUsrConf.DetectMobSizeMax,				ImportDivision.DETECTION);
					Settings.Add(SEARCHUSR_NAMES.DETECT_ALERT_MOB_SIZE,				loadSearchUsrConfLegacy.SearchUsrConf.DetectAlertMobSize,			ImportDivision.DETECTION);
					Settings.Add(SEARCHUSR_NAMES.DETECT_V_LINE,						loadSearchUsrConfLegacy.SearchUsrConf.DetectVLine,					ImportDivision.DETECTION);
					Settings.Add(SEARCHUSR_NAMES.DETECT_V_MOB_HEIGHT,				loadSearchUsrConfLegacy.SearchUsrConf.DetectVMobHeight,				ImportDivision.DETECTION);
					Settings.Add(SEARCHUSR_NAMES.DETECT_V_ANIMAL,					loadSearchUsrConfLegacy.SearchUsrConf.DetectVAnimal,				ImportDivision.DETECTION);
					Settings.Add(SEARCHUSR_NAMES.DETECT_H_ALERT_SENS,				loadSearchUsrConfLegacy.SearchUsrConf.DetectHAlertSens,				ImportDivision.DETECTION);


					Settings.Add(SEARCHUSR_NAMES.DETECT_MASK_ENABLE,				loadSearchUsrConfLegacy.SearchUsrConf.DetectMaskEnable,				ImportDivision.DETECTION);
					Settings.Add(SEARCHUSR_NAMES.DETECT_MASK_FILE_SELECT,			loadSearchUsrConfLegacy.SearchUsrConf.DetectMaskFileSelect,			ImportDivision.DETECTION);
					Settings.Add(SEARCHUSR_NAMES.SEARCH_INTERVAL_ENABLE,			loadSearchUsrConfLegacy.SearchUsrConf.SearchIntervalEnable,			ImportDivision.DETECTION);
					Settings.Add(SEARCHUSR_NAMES.SEARCH_V_HEIGHT_LIMIT,				loadSearchUsrConfLegacy.SearchUsrConf.SearchVHeightLimit,			ImportDivision.DETECTION);
					Settings.Add(SEARCHUSR_NAMES.SEARCH_H_RADIUS_LIMIT,				loadSearchUsrConfLegacy.SearchUsrConf.SearchHRadiusLimit,			ImportDivision.DETECTION);
					Settings.Add(SEARCHUSR_NAMES.SEARCH_BAD_ENV,					loadSearchUsrConfLegacy.SearchUsrConf.SearchBadEnv,					ImportDivision.DETECTION);

					// Every relay entry is tagged IO: the output selects, the RELAY_OUTn_NO_ENABLE
					// entries, and the input mode and judge-times values.
					Settings.Add(SEARCHUSR_NAMES.RELAY_OUT_SELECT_A1,				loadSearchUsrConfLegacy.SearchUsrConf.RelayOutSelectA1,				ImportDivision.IO);
					Settings.Add(SEARCHUSR_NAMES.RELAY_OUT_SELECT_A2,				loadSearchUsrConfLegacy.SearchUsrConf.RelayOutSelectA2,				ImportDivision.IO);
					Settings.Add(SEARCHUSR_NAMES.RELAY_OUT_SELECT_B1,				loadSearchUsrConfLegacy.SearchUsrConf.RelayOutSelectB1,				ImportDivision.IO);
					Settings.Add(SEARCHUSR_NAMES.RELAY_OUT_SELECT_B2,				loadSearchUsrConfLegacy.SearchUsrConf.RelayOutSelectB2,				ImportDivision.IO);
					Settings.Add(SEARCHUSR_NAMES.RELAY_OUT_SELECT_TR,				loadSearchUsrConfLegacy.SearchUsrConf.RelayOutSelectTR,				ImportDivision.IO);
					Settings.Add(SEARCHUSR_NAMES.RELAY_OUT_SELECT_DQ,				loadSearchUsrConfLegacy.SearchUsrConf.RelayOutSelectDQ,				ImportDivision.IO);
					Settings.Add(SEARCHUSR_NAMES.RELAY_OUT_SELECT_SO,				loadSearchUsrConfLegacy.SearchUsrConf.RelayOutSelectSO,				ImportDivision.IO);
					Settings.Add(SEARCHUSR_NAMES.RELAY_OUT_SELECT_AM,				loadSearchUsrConfLegacy.SearchUsrConf.RelayOutSelectAM,				ImportDivision.IO);
					Settings.Add(SEARCHUSR_NAMES.RELAY_OUT_SELECT_AR,				loadSearchUsrConfLegacy.SearchUsrConf.RelayOutSelectAR,				ImportDivision.IO);
					Settings.Add(SEARCHUSR_NAMES.RELAY_OUT_SELECT_WALLTA,			loadSearchUsrConfLegacy.SearchUsrConf.RelayOutSelectWALLTP,			ImportDivision.IO);
					Settings.Add(SEARCHUSR_NAMES.RELAY_OUT_SELECT_MAINTETA,			loadSearchUsrConfLegacy.SearchUsrConf.RelayOutSelectMAINETP,		ImportDivision.IO);
					Settings.Add(SEARCHUSR_NAMES.RELAY_OUT_SELECT_DM,				loadSearchUsrConfLegacy.SearchUsrConf.RelayOutSelectDM,				ImportDivision.IO);
					Settings.Add(SEARCHUSR_NAMES.RELAY_OUT_SELECT_INPUT,			loadSearchUsrConfLegacy.SearchUsrConf.RelayOutSelectInput,			ImportDivision.IO);
					Settings.Add(SEARCHUSR_NAMES.RELAY_OUT1_NO_ENABLE,				loadSearchUsrConfLegacy.SearchUsrConf.RelayOut1NOEnable,			ImportDivision.IO);
					Settings.Add(SEARCHUSR_NAMES.RELAY_OUT2_NO_ENABLE,				loadSearchUsrConfLegacy.SearchUsrConf.RelayOut2NOEnable,			ImportDivision.IO);
					Settings.Add(SEARCHUSR_NAMES.RELAY_OUT3_NO_ENABLE,				loadSearchUsrConfLegacy.SearchUsrConf.RelayOut3NOEnable,			ImportDivision.IO);
					Settings.Add(SEARCHUSR_NAMES.RELAY_INPUT_MODE,					loadSearchUsrConfLegacy.SearchUsrConf.RelayInputMode,				ImportDivision.IO);
					Settings.Add(SEARCHUSR_NAMES.RELAY_INPUT_JUDGE_TIMES,			loadSearchUsrConfLegacy.SearchUsrConf.RelayInputJudgeTimes,			ImportDivision.IO);

					Settings.Add(SEARCHUSR_NAMES.URG_REAL_DISTANCE,					loadSearchUsrConfLegacy.SearchUsrConf.UrgRealDistance,				ImportDivision.DETECTION);
				}
			}
			// The Clone result is stored instead of the deserialized object. A section missing
			// from the file leaves the current CommUsrConf or NetworkConf untouched.
			if(loadSearchUsrConf.CommUsrConf != null)	CommUsrConf = (CommUsrConfFile)loadSearchUsrConf.CommUsrConf.Clone();
			if(loadSearchUsrConf.NetworkConf != null)	NetworkConf = (NetworkInterfaceFile)loadSearchUsrConf.NetworkConf.Clone();
		}
		/// <summary>
		/// Reloads only Model and Settings. The flags and the other two sections stay as they are,
		/// and no legacy conversion happens here.
		/// </summary>
		public void LoadSearchUsrConfFile(string path)
		{
			ImExportXML loadSearchUsrConf = (ImExportXML)XmlFileIO.DeserializeXmlFromFile(path, typeof(ImExportXML));
			Model = loadSearchUsrConf.Model;
			Settings = new DoubleListTable(loadSearchUsrConf.Settings);
		}
		
		/// <summary>
		/// Reloads only Model and CommUsrConf. There is no null check before Clone, so the file
		/// must contain a CommUsrConf element, or a NullReferenceException is thrown.
		/// </summary>
		public void LoadCommUsrConfFile(string path)
		{
			ImExportXML loadSearchUsrConf = (ImExportXML)XmlFileIO.DeserializeXmlFromFile(path, typeof(ImExportXML));
			Model = loadSearchUsrConf.Model;
			CommUsrConf = (CommUsrConfFile)loadSearchUsrConf.CommUsrConf.Clone();
		}

		/// <summary>
		/// Reloads only Model and NetworkConf. As in LoadCommUsrConfFile, the file must contain a
		/// NetworkConf element, because Clone is called without a null check.
		/// </summary>
		public void LoadNetworkConfFile(string path)
		{
			ImExportXML loadSearchUsrConf = (ImExportXML)XmlFileIO.DeserializeXmlFromFile(path, typeof(ImExportXML));
			Model = loadSearchUsrConf.Model;
			NetworkConf = (NetworkInterfaceFile)loadSearchUsrConf.NetworkConf.Clone();
		}
	}
}
