namespace Alvaro.Detector.Laser.RLS2020
{
	/// <summary>
	/// テーブルデータの取込区分の文字列デジタル値 
	/// </summary>
	public class ImportDivision
	{
		/// <summary>取込対象外</summary>
		public const string NOT			= "NOT";
		/// <summary>検出設定</summary>
		public const string DETECTION	= "DETECTION";
		/// <summary>出力設定</summary>
		public const string IO			= "IO";
	}
}
