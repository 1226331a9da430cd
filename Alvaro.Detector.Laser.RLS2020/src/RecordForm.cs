using System;
using System.IO;
using System.Windows.Forms;

namespace Alvaro.Detector.Laser.RLS2020
{
	/// <summary>
	/// レコーディング設定画面 (ported from the RLS-3060 one). Start arms the recording (State
	/// WAITING: the plug-in starts it when an event code holds a chosen trigger), Forced record
	/// starts one at once (FORCERECORD), Stop ends either (IDLE). State holds a RecordState value and is also set
	/// by the plug-in from its receiving threads, so the window follows it through BeginInvoke.
	/// </summary>
	public partial class RecordForm : Form
	{
		private byte _state;

		public event EventHandler<ForcedRecordStartEvent> ForcedRecordStart;
		public event EventHandler<RecordStartEvent> RecordStart;
		public event EventHandler<RecordStopEvent> RecordStop;

		public RecordForm()
		{
			InitializeComponent();
			cmbFPS.SelectedIndex = 0;
			State = (byte)RecordState.IDLE;
		}

		public byte State
		{
			get { return _state; }
			set
			{
				_state = value;
				if (InvokeRequired)
				{
					if (IsHandleCreated && !IsDisposed)
					{
						BeginInvoke(new MethodInvoker(ShowState));
					}
				}
				else
				{
					ShowState();
				}
			}
		}

		/// <summary>
		/// Status text and buttons for the current state.
		/// </summary>
		private void ShowState()
		{
			bool idle = _state == (byte)RecordState.IDLE;
			switch ((RecordState)_state)
			{
				case RecordState.WAITING:
					lblState.Text = RecordFormCustomRes.LABEL_WAITING;
					break;
				case RecordState.RECORD:
				case RecordState.FORCERECORD:
					lblState.Text = RecordFormCustomRes.LABEL_RECORD;
					break;
				default:
					lblState.Text = RecordFormCustomRes.LABEL_IDLE;
					break;
			}
			txtFolder.Enabled = btnRefFolder.Enabled = txtFilename.Enabled = idle;
			cmbFPS.Enabled = nudPreRecordTime.Enabled = nudRecordTime.Enabled = grpTrigger.Enabled = idle;
			btnStart.Enabled = btnForced.Enabled = idle;
			btnStop.Enabled = !idle;
		}

		/// <summary>
		/// The settings on the window, or null after telling the user what is missing.
		/// </summary>
		private RecordFormConfigure GetConfigure(bool needTrigger)
		{
			RecordFormConfigure config = new RecordFormConfigure();
			config.FPS = int.Parse((string)cmbFPS.SelectedItem);
			config.PreRecordTime = (int)nudPreRecordTime.Value;
			config.RecordTime = (int)nudRecordTime.Value;
			config.Path = txtFolder.Text;
			config.Filename = txtFilename.Text;
			System.Collections.Generic.List<string> triggers = new System.Collections.Generic.List<string>();
			foreach (CheckBox chk in new CheckBox[] { chkA1, chkA2, chkB1, chkB2 })
			{
				if (chk.Checked)
				{
					triggers.Add(chk.Text);
				}
			}
			config.Trigger = triggers.ToArray();

			string message = null;
			if (config.Path.Length == 0 || !Directory.Exists(config.Path))
			{
				message = RecordFormCustomRes.MESSAGE_SELECT_FOLDER;
			}
			else if (config.Filename.Trim().Length == 0)
			{
				message = RecordFormCustomRes.MESSAGE_ENTER_FILENAME;
			}
			else if (needTrigger && config.Trigger.Length == 0)
			{
				message = RecordFormCustomRes.MESSAGE_SELECT_TRIGGER;
			}
			if (message != null)
			{
				MessageBox.Show(this, message, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return null;
			}
			return config;
		}

		private void btnRefFolder_Click(object sender, EventArgs e)
		{
			using (FolderBrowserDialog dlg = new FolderBrowserDialog())
			{
				dlg.SelectedPath = txtFolder.Text;
				if (dlg.ShowDialog(this) == DialogResult.OK)
				{
					txtFolder.Text = dlg.SelectedPath;
				}
			}
		}

		private void btnStart_Click(object sender, EventArgs e)
		{
			RecordFormConfigure config = GetConfigure(true);
			if (config == null)
			{
				return;
			}
			if (RecordStart != null)
			{
				RecordStart(this, new RecordStartEvent(config));
			}
			State = (byte)RecordState.WAITING;
		}

		private void btnForced_Click(object sender, EventArgs e)
		{
			RecordFormConfigure config = GetConfigure(false);
			if (config == null)
			{
				return;
			}
			State = (byte)RecordState.FORCERECORD;
			if (ForcedRecordStart != null)
			{
				ForcedRecordStart(this, new ForcedRecordStartEvent(config));
			}
		}

		private void btnStop_Click(object sender, EventArgs e)
		{
			StopRecord();
		}

		/// <summary>
		/// Idle first, so that no trigger starts a recording while the last one is saved.
		/// </summary>
		private void StopRecord()
		{
			if (_state == (byte)RecordState.RECORD || _state == (byte)RecordState.FORCERECORD)
			{
				lblState.Text = RecordFormCustomRes.LABEL_SAVE;
				lblState.Refresh();
			}
			_state = (byte)RecordState.IDLE;
			if (RecordStop != null)
			{
				RecordStop(this, new RecordStopEvent());
			}
			State = (byte)RecordState.IDLE;
		}

		private void btnClose_Click(object sender, EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Closing the window ends a waiting or running recording.
		/// </summary>
		protected override void OnFormClosing(FormClosingEventArgs e)
		{
			if (_state != (byte)RecordState.IDLE)
			{
				StopRecord();
			}
			base.OnFormClosing(e);
		}
	}
}
