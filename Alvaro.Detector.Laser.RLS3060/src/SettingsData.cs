namespace Alvaro.Detector.Laser.RLS3060
{
	/// <summary>
	/// 記録ファイル 設定データ
	/// Fields in the order RecordFile writes them: the PR, AC, CD and CT values of one frame.
	/// </summary>
	public class SettingsData
	{
		public ushort MinDistance;
		public ushort MaxDistance;
		public ushort AreaResolution;
		public ushort MinAngle;
		public ushort MaxAngle;
		public ushort CenterStep;
		public ushort ScanSpeed;
		public ushort AreaType;
		public ushort StartStep;
		public ushort EndStep;
		public ushort Distance;
		public ushort StartDistance;
		public ushort Angle0;
		public ushort Angle1;
		public ushort Angle2;
		public ushort Angle3;
		public ushort Width0;
		public ushort Width1;
		public ushort Width2;
		public ushort Width3;
		public ushort AlertType;
		public ushort ObjectSize;
		public ushort DetectSens;
		public ushort AutoRefresh;
		public ushort EasyMode;
		public ushort Offset;
		public ushort SituationMode;
		public ushort CustomFlag;
		public ushort MaskEnable;
		public ushort AreaChangeEnable;
		public ushort DirtEnable;
		public ushort DQOutputEnable;
		public ushort AlertCancel;
		public ushort AlertBehindMax;
		public ushort SearchVHeightLimit;
		public ushort DetectVLine;
		public ushort Type;
		public ushort SearchHRadiusLimit;
		public ushort DMaskEnable;
		public ushort DMaskMode;
		public ushort DMaskZoneSelect;
		public ushort DMaskFileSelect;
		public string DMaskFileName;		//10 bytes in the file
		public ushort[] Reserved;			//予備

		public SettingsData()
		{
			// 42 words and a 10-byte name take 94 bytes; 465 reserved words fill the block to 1024.
			Reserved = new ushort[465];
		}

		/// <summary>
		/// Size of the settings block in the file, 1024 bytes as in the RLS-2020 records.
		/// </summary>
		public int GetBytes()
		{
			return 1024;
		}
	}
}
