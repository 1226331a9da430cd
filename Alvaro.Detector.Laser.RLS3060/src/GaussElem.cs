namespace Alvaro.Detector.Laser.RLS3060
{
	/// <summary>
	/// GaussElem クラス
	/// </summary>
	public class GaussElem
	{
		/// <summary>
		/// V軸
		/// </summary>
		public byte V;
		/// <summary>
		/// D軸
		/// </summary>
		public byte D;
		/// <summary>
		/// M軸
		/// </summary>
		public byte M;

		/// <summary>
		/// Values default to zero until set from the file.
		/// </summary>
		public GaussElem()
		{
		}
	}
}
