namespace Alvaro.Detector.Laser.RLS3060
{
	/// <summary>
	/// Recording settings carried by RecordStartEvent and ForcedRecordStartEvent. Times are in
	/// seconds; Trigger holds texts looked for in the event code.
	/// </summary>
	public class RecordFormConfigure
	{
		public int FPS;
		public int PreRecordTime;
		public int RecordTime;
		public string[] Trigger;
		public string Path;
		public string Filename;
	}
}
