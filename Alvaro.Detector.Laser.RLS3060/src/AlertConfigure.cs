/*
 * Plain holder for alert-file settings: RLS3060SearchSetting.ReadFile fills each field from the
 * file, and WriteFile writes them back in the same fixed order.
 */
namespace Alvaro.Detector.Laser.RLS3060
{
	/// <summary>
	/// 警報設定クラス
	/// </summary>
	public class AlertConfigure
	{
		public byte[] AreaOn;
		public int StepCount;
		public int AlertType;
		public ushort AngleMin;
		public ushort AngleMax;
		public uint VMax;
		public uint VMin;
		public int SizeMin;
		public uint HeightMin;
		public uint CycleMin;
		public int VerticalSizeMin;
		public int VerticalMoveLenMin;
		public uint MoveLenMin;
		public uint Timeout;
		public int BehindMax;
		/// <summary>
		/// ReadFile sizes this to StepCount and reads it last, after DistanceA and DistanceB.
		/// </summary>
		public uint[] HiArea;
		public byte[] PcCheck;
		public int PcObjectSize;
		public int PcDetectSens;
		public int PcAutoRefresh;
		public int PcEasyMode;
		public uint PcHiOffset;

		/// <summary>
		/// 警報設定クラスコンストラクタ
		/// </summary>
		public AlertConfigure()
		{
		}
	}
}
