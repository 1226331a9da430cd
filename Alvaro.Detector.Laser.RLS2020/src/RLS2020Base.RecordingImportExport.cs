using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Alvaro.Detector.Laser.RLS2020.Comm.Data;
using Alvaro.Utils.Lists;

namespace Alvaro.Detector.Laser.RLS2020
{
	/// <summary>
	/// RLS2020Base: recording, import/export and develop-mode data saving.
	/// </summary>
	public partial class RLS2020Base
	{
		protected RecordForm _recordForm;
		protected RecordConfigure _saveRecordConfig;

		#region レコーディング
		/// <summary>
		/// レコーディング設定ウィンドウ表示
		/// </summary>
		public virtual void ShowRecordWindow()
		{
			if (_recording == null)
			{
				OnPluginIncompatibleEvent(RLS2020CustomRes.MESSAGE_IMCOMPATIBLE_FUNCTION);
				return;
			}
			using (_recordForm = new RecordForm())
			{
				_recording.RecordingStopped += RecordingStoppedProc;
				//	強制設定イベント
				_recordForm.ForcedRecordStart += (sender, e) =>
				{
					_recording.Triggers = e.Config.Trigger;
					_recording.TriggerREC = null;
					_recording.SavePath = Path.Combine(e.Config.Path, e.Config.Filename);
					_recording.Start(ToRecordConfigure(e.Config), GetRecordFileSensorHeader());
				};
				//	記録開始イベント
				_recordForm.RecordStart += (sender, e) =>
				{
					_saveRecordConfig = ToRecordConfigure(e.Config);
					_recording.Triggers = e.Config.Trigger;
					_recording.SavePath = Path.Combine(e.Config.Path, e.Config.Filename);
				};
				//	記録終了イベント
				_recordForm.RecordStop += (sender, e) =>
				{
					_recording.Stop();
					_recording.Triggers = null;
				};
				try
				{
					_recordForm.ShowDialog();
				}
				catch
				{
					MessageBox.Show(RLS2020CustomRes.MESSAGE_FAILED_SHOW_WINDOW
								  , Properties.Resources.TITLE_ERROR
								  , MessageBoxButtons.OK);
				}
				finally
				{
					_recording.RecordingStopped -= RecordingStoppedProc;
				}
			}
		}

		private void RecordingStoppedProc(object sender, RecordingStoppedEvent e)
		{
			if (_recordForm != null && _recordForm.State == (byte)RecordState.RECORD)
			{
				_recordForm.State = (byte)RecordState.WAITING;
			}
			else if (_recordForm != null)
			{
				_recordForm.State = (byte)RecordState.IDLE;
			}
		}

		private static RecordConfigure ToRecordConfigure(RecordFormConfigure config)
		{
			RecordConfigure rc = new RecordConfigure();
			rc.FPS = config.FPS;
			rc.PreRecordCnt = config.PreRecordTime * config.FPS;
			rc.RecordCnt = config.RecordTime * config.FPS;
			return rc;
		}

		protected RecordFileSensorHeader GetRecordFileSensorHeader()
		{
			RecordFileSensorHeader header = new RecordFileSensorHeader();
			header.Model = _rls2020Data.DetectorInfo.Model ?? "";
			header.ModelSize = (ushort)header.Model.Length;
			header.Version = _rls2020Data.DetectorInfo.Version ?? "";
			header.VersionSize = (ushort)header.Version.Length;
			header.Serial = _rls2020Data.DetectorInfo.SerialNo ?? "";
			header.SerialSize = (ushort)header.Serial.Length;
			return header;
		}

		/// <summary>
		/// One frame (RD of the current layer) to the recording while the record window is open.
		/// Streams not received yet are recorded as zeros, as RecordFile writes StepCnt values.
		/// </summary>
		protected void RecordFrame()
		{
			if (_recording == null || _recordForm == null || _recordForm.IsDisposed)
			{
				return;
			}
			RecordData rd = _recordData;
			rd.Layer = (ushort)_rls2020Data.CurrentLayer;
			rd.LevelSize = rd.StepCnt;
			rd.Level = Resize(rd.Level, rd.StepCnt);
			rd.DetectDistanceSize = rd.DistSize;
			rd.DetectDistance = Resize(rd.DetectDistance, rd.StepCnt);
			rd.InitialDistanceSize = rd.DistSize;
			rd.InitialDistance = Resize(rd.InitialDistance, rd.StepCnt);
			rd.REC = rd.REC ?? "";
			rd.RECSize = (ushort)rd.REC.Length;
			_recording.SetRecordingData(rd);
		}

		private static T[] Resize<T>(T[] src, int length)
		{
			T[] dst = new T[length];
			if (src != null)
			{
				Array.Copy(src, dst, Math.Min(src.Length, length));
			}
			return dst;
		}

		/// <summary>
		/// イベントコードが指定されたらレコーディングスタート
		/// </summary>
		protected void StartRecordByTrigger(string code)
		{
			if (_recording == null || _recordForm == null || _recordForm.State != (byte)RecordState.WAITING
			  || _recording.Triggers == null)
			{
				return;
			}
			foreach (string trigger in _recording.Triggers)
			{
				if (code.Contains(trigger))
				{
					_recording.TriggerREC = code.Remove(code.Length - 1, 1);
					_recording.Start(_saveRecordConfig, GetRecordFileSensorHeader());
					_recordForm.State = (byte)RecordState.RECORD;
					break;
				}
			}
		}
		#endregion

		#region インポート/エクスポート
		/// <summary>
		/// インポート/エクスポート画面を表示
		/// </summary>
		public void ShowImportExportWindow()
		{
			try
			{
				using (ImExportForm form = new ImExportForm())
				{
					// インポート処理
					form.ImportClicked += (sender, e) =>
					{
						if (MessageBox.Show(RLS2020CustomRes.MESSAGE_IMPORT_CONFIRM
								, form.Text
								, MessageBoxButtons.OKCancel) == DialogResult.OK)
						{
							ImportSettings(e.Path, e.IsImportDetectorSettings, e.IsImportIOSettings);
						}
					};
					// エクスポート処理
					form.ExportClicked += (sender, e) =>
					{
						ExportSettings(e.Path, e.DetectorSettings, e.IOSettings);
					};
					form.ShowDialog();
				}
			}
			catch
			{
				MessageBox.Show(RLS2020CustomRes.MESSAGE_FAILED_SHOW_WINDOW
							  , Properties.Resources.TITLE_ERROR
							  , MessageBoxButtons.OK);
			}
		}

		/// <summary>
		/// The import division of a search_usr.conf key, as ImExportXML's legacy conversion
		/// assigns it: GENERIC_* and RELAY_* are IO, the custom number is not imported, the rest
		/// are detection settings.
		/// </summary>
		protected static string GetImportDivision(string name)
		{
			if (name == SEARCHUSR_NAMES.STATE_SETTING_CUSTOM)
			{
				return ImportDivision.NOT;
			}
			if (name.StartsWith("GENERIC_") || name.StartsWith("RELAY_"))
			{
				return ImportDivision.IO;
			}
			return ImportDivision.DETECTION;
		}

		/// <summary>
		/// The device's search_usr.conf rows of the chosen groups to an exchange file.
		/// </summary>
		public bool ExportSettings(string path, bool detection, bool io)
		{
			if (!GetSettingFiles())
			{
				return false;
			}
			SearchUsrConfFile usrconf = new SearchUsrConfFile();
			usrconf.LoadFile(Directories.SETTINGS + RLS2020Names.FILENAME_SEARCH_USER_CONF);

			ImExportXML exportXML = new ImExportXML();
			exportXML.Model = _detectorSetting.ProductModel;
			exportXML.DetectionSettings = detection;
			exportXML.IOSettings = io;
			exportXML.Settings = new DoubleListTable();
			foreach (SingleTable row in usrconf.ConfList)
			{
				string division = GetImportDivision(row.Name);
				if ((division == ImportDivision.DETECTION && detection) || (division == ImportDivision.IO && io))
				{
					exportXML.Settings.Add(row.Name, row.Value, division);
				}
			}
			exportXML.SaveFile(path);
			return true;
		}

		/// <summary>
		/// The chosen groups of an exchange file into the device's search_usr.conf, uploaded and
		/// saved with CM. False for a file of another model.
		/// </summary>
		public bool ImportSettings(string path, bool detection, bool io)
		{
			ImExportXML importXML = new ImExportXML();
			importXML.Settings = new DoubleListTable();
			importXML.LoadAllFile(path);
			importXML.Path = path;

			/// 機種の存在チェック
			if (importXML.Model != _detectorSetting.ProductModel)
			{
				MessageBox.Show(RLS2020CustomRes.MESSAGE_INVALID_MODEL
					, Properties.Resources.TITLE_ERROR
					, MessageBoxButtons.OK);
				return false;
			}
			// カスタム読込み確認表示
			if (importXML.Settings.GetValue1(SEARCHUSR_NAMES.STATE_SETTING_CUSTOM) == "1"
			  && MessageBox.Show(RLS2020CustomRes.MESSAGE_IMPORT_CUSTOM_CONFIRM, "", MessageBoxButtons.OKCancel) != DialogResult.OK)
			{
				return false;
			}
			if (!GetSettingFiles())
			{
				return false;
			}
			SearchUsrConfFile usrconf = new SearchUsrConfFile();
			usrconf.LoadFile(Directories.SETTINGS + RLS2020Names.FILENAME_SEARCH_USER_CONF);
			foreach (DoubleTable row in importXML.Settings)
			{
				if ((row.Value2 == ImportDivision.DETECTION && detection && importXML.DetectionSettings)
				  || (row.Value2 == ImportDivision.IO && io && importXML.IOSettings))
				{
					usrconf.ConfList.ChangeValue(row.Name, row.Value1);
				}
			}
			usrconf.SaveFile(Directories.SETTINGS + RLS2020Names.FILENAME_SEARCH_USER_CONF);
			UploadSettingFiles();
			_rls2020Client.SendCMCommand(new RLS2020CMRequestParam(1, CM_SAVE_USER));
			return true;
		}
		#endregion

		#region 開発モードのデータ保存
		/// <summary>
		/// One scan of a layer (its data as last received) into the save buffer; the last scan
		/// asked for writes the file.
		/// </summary>
		protected void SaveScan(int layer, int counter)
		{
			LayerData src = _rls2020Data.LayerDt[layer];
			SavingData dst = _saveData[_saveDataCount];
			dst.Layer = layer;
			dst.Counter = counter;
			dst.LayerDt.Distance = src.Distance;
			dst.LayerDt.FirstDistance = src.FirstDistance;
			dst.LayerDt.SecondDistance = src.SecondDistance;
			dst.LayerDt.Level = src.Level;
			dst.LayerDt.SecondLevel = src.SecondLevel;
			_saveDataCount++;
			if (_saveDataCount >= _saveSetting.SaveCount)
			{
				SaveBufferToFile();
			}
		}

		/// <summary>
		/// Writes the save buffer (MakeRecordData) to the current folder: appended to SaveData.csv
		/// when SaveSameFile is set, else to a new SaveData_yyyyMMddHHmmss.csv. The save is then
		/// over, so IsFactoryRecording turns false.
		/// </summary>
		protected void SaveBufferToFile()
		{
			byte[] data = MakeRecordData();
			string path = _saveSetting.SaveSameFile ? "SaveData.csv"
					  : string.Format("SaveData_{0}.csv", DateTime.Now.ToString("yyyyMMddHHmmss"));
			using (FileStream fs = new FileStream(path, FileMode.Append))
			{
				fs.Write(data, 0, data.Length);
			}
			_saveSetting.SaveCount = 0;
		}

		/// <summary>
		/// With enable other than 0, hands the data saved by SaveData so far to RecordDataUpdated
		/// and returns its length in bytes; otherwise returns 0.
		/// </summary>
		public int GetRecordData(int enable)
		{
			if (enable == 0 || _saveData == null)
			{
				return 0;
			}
			byte[] data = MakeRecordData();
			if (RecordDataUpdated != null)
			{
				RecordDataUpdated(this, new Alvaro.RLSManager.Plugins.RecordDataUpdatedEvent(data));
			}
			return data.Length;
		}

		/// <summary>
		/// The saved scans as comma-separated text, kinds RD, D1, D2, L1, L2 as SaveSettings enables
		/// them. With SaveFormatStepisColumn each line is one scan (kind, counter, [layer,] one
		/// value per step); otherwise each line is one step (step number, one value per scan) under
		/// header lines of kind, counter and, with SaveLayerNumber, layer.
		/// </summary>
		protected byte[] MakeRecordData()
		{
			List<string> kinds = new List<string>();
			List<SavingData> scans = new List<SavingData>();
			List<Array> values = new List<Array>();
			string[] names = { "RD", "D1", "D2", "L1", "L2" };
			bool[] enables = { _saveSetting.SaveRDEnable, _saveSetting.SaveD1Enable, _saveSetting.SaveD2Enable, _saveSetting.SaveL1Enable, _saveSetting.SaveL2Enable };
			for (int kind = 0; kind < names.Length; kind++)
			{
				for (int i = 0; i < _saveDataCount && enables[kind]; i++)
				{
					LayerData l = _saveData[i].LayerDt;
					Array[] data = { l.Distance, l.FirstDistance, l.SecondDistance, l.Level, l.SecondLevel };
					if (data[kind] != null)
					{
						kinds.Add(names[kind]);
						scans.Add(_saveData[i]);
						values.Add(data[kind]);
					}
				}
			}

			StringBuilder sb = new StringBuilder();
			if (_saveSetting.SaveFormatStepisColumn)
			{
				for (int i = 0; i < values.Count; i++)
				{
					sb.Append(kinds[i]).Append(',').Append(scans[i].Counter);
					if (_saveSetting.SaveLayerNumber)
					{
						sb.Append(',').Append(scans[i].Layer + 1);
					}
					foreach (object v in values[i])
					{
						sb.Append(',').Append(v);
					}
					sb.Append("\r\n");
				}
			}
			else
			{
				sb.Append("Kind,").Append(string.Join(",", kinds)).Append("\r\n");
				sb.Append("Counter,").Append(string.Join(",", scans.Select(x => x.Counter))).Append("\r\n");
				if (_saveSetting.SaveLayerNumber)
				{
					sb.Append("Layer,").Append(string.Join(",", scans.Select(x => x.Layer + 1))).Append("\r\n");
				}
				int steps = values.Count == 0 ? 0 : values.Max(v => v.Length);
				for (int j = 0; j < steps; j++)
				{
					sb.Append(_rls2020Data.AreaInformation.MinStep + j);
					foreach (Array v in values)
					{
						sb.Append(',').Append(j < v.Length ? v.GetValue(j) : "");
					}
					sb.Append("\r\n");
				}
			}
			return Encoding.ASCII.GetBytes(sb.ToString());
		}
		#endregion
	}
}
