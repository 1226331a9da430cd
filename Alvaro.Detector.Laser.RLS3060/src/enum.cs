namespace Alvaro.Detector.Laser.RLS3060
{
	/// <summary>
	/// 記録状態 (RecordForm.State)
	/// </summary>
	public enum RecordState : byte
	{
		/// <summary>Waiting for a trigger in the event code.</summary>
		Ready,
		Recording,
		Stopping,
		StoppingForcedRecord,
	}

	/// <summary>
	/// エリアタイプ (AC AreaType). The values are those of the map's AREA_TYPE; these three are
	/// the eight-area types, for which the plug-in shows eight area LEDs.
	/// </summary>
	public enum AreaType : byte
	{
		FourAreaType = 9,
		FourAreaTypeCeilingMode = 11,
		FourAreaTypeOutdoorMode = 13,
	}

	/// <summary>
	/// 警戒タイプ (AC AlertType, search.info AlertType). The map draws type 2 with vertical lines,
	/// and the setting windows read the auto area refresh only for type 2.
	/// </summary>
	public enum AlertType : byte
	{
		Normal = 0,
		FourArea = 1,
		VerticalLine = 2,
		Fence = 3,
		Standing = 4,
	}

	/// <summary>
	/// 設置状況 (CD SituationMode, STATE_SETTING_SITUATION). 0 to 8 are the situations the setting
	/// windows set.
	/// </summary>
	public enum SituationMode : byte
	{
		OutdoorOrStandardModePrioritizeDetection = 0,
		OutdoorOrStandardMode = 1,
		OutdoorOrStandardModePrioritizeEnvironment = 2,
		IndoorModecCeilingSetting = 3,
		VehicleMode = 4,
		IndoorMode = 5,
		OutdoorModeWithFenceAlertSettingPrioritizeDetection = 6,
		OutdoorModeWithFenceAlertSetting = 7,
		IndoorModeWithFenceAlertSetting = 8,
		StandardMode = 9,
	}

	/// <summary>
	/// 検知感度 (AC DetectSens, search.info PcDetectSens): 0 high, 1 middle, 2 low, as the
	/// setting windows' Sensitivities.
	/// </summary>
	public enum DetectSens : byte
	{
		High = 0,
		Middle = 1,
		Low = 2,
	}

	/// <summary>
	/// 物体サイズ (AC ObjectSize, search.info PcObjectSize): 0 large, 1 middle, 2 small, as the
	/// setting windows' ObjectSizes.
	/// </summary>
	public enum ObjectSize : byte
	{
		Large = 0,
		Middle = 1,
		Small = 2,
	}

	/// <summary>
	/// 有効/無効 (CD flags, 0:無効 1:有効)
	/// </summary>
	public enum EnableNumber : byte
	{
		Disable = 0,
		Enable = 1,
	}

	/// <summary>
	/// マスクセルの状態. The eight area codes are those of MASKING_AREA (A1 = 1, A2 = 0, ...), each
	/// drawn in the colour of its area LED; OUT_OF_MEAS_AREA is a masked cell.
	/// </summary>
	public enum AreaStatus : byte
	{
		TLINE = 0,
		ALARM = 1,
		CHATTERING = 2,
		EXHIBITION = 3,
		OUT_OF_AREA = 4,
		D_TLINE = 5,
		PRIORITY = 6,
		PRIORITY_OUT_OF_AREA = 7,
		OUT_OF_MEAS_AREA = 14,
	}

	/// <summary>
	/// エリア判定LEDの表示形式
	/// </summary>
	public enum LEDIndicator
	{
		NONE,
		AREA4,
		AREA8,
	}
}
