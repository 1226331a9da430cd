using System;
using System.Windows.Forms;

namespace Alvaro.Detector.Laser.RLS3060
{
	/// <summary>
	/// レコーディング設定画面: the members the plug-in calls. State is set from the receiving
	/// threads and holds a RecordState value. Its window controls come with the record job.
	/// </summary>
	public class RecordForm : Form
	{
		private byte _state;

		public event EventHandler<ForcedRecordStartEvent> ForcedRecordStart;
		public event EventHandler<RecordStartEvent> RecordStart;
		public event EventHandler<RecordStopEvent> RecordStop;

		public byte State
		{
			get { return _state; }
			set { _state = value; }
		}
	}
}
