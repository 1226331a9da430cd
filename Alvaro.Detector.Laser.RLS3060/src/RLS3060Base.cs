/*
 * Runs a laser area detector as a host plugin. A client raises one event per response kind
 * (version, parameters, area config, two config blocks, scans, levels, detected area, initial
 * area, moving objects, mask). Each handler copies its data into the shared _rls3060Data, and into
 * _recordData for recordings, and fires refresh events for the host view. Setting files move
 * between the detector and a local settings folder over FTP, using the stored ID and password.
 * Dialogs edit those files, upload them and send save or reboot commands. Connect must come first,
 * and data handlers skip their work until a version response passes IsConfirmVersion.
 */
using System;
using System.Diagnostics;
using System.Media;
using System.Net;
using System.Net.Cache;
using System.Text;
using System.Threading;
using System.IO;
using System.Windows.Forms;
using System.Reflection;
using System.Drawing;
using System.Linq;
using Alvaro.Detector.Laser.RLS3060.Comm;
using Alvaro.Detector.Laser.RLS3060.Comm.Data;
using Alvaro.Comm;
using Alvaro.Utils.Encode;
using Alvaro.RLSManager.Plugins;
using Alvaro.Utils.Lists;
using Alvaro.Utils.Converter;
using Alvaro.Utils.TimerCtrl;
using Alvaro.Detector.Laser.Map;
using Alvaro.OriginalCtrl.Progress;

namespace Alvaro.Detector.Laser.RLS3060
{
	/// <summary>
	/// RLS3060シリーズプラグイン基本クラス
	/// </summary>
	public class RLS3060Base : ILaserDetector
	{
		#region プロパティ

		/// <summary>
		/// プラグイン名
		/// </summary>
		public string PluginName
		{
			// GetExecutingAssembly is the assembly this getter is compiled into, so a subclass in
			// another assembly still reports this assembly's name.
			get
			{
				return Assembly.GetExecutingAssembly().GetName().Name;
			}
		}
		/// <summary>
		/// プラグイン製作者
		/// </summary>
		public string PluginCompany
		{
			get
			{
				// The assembly must carry an AssemblyCompanyAttribute; without one the cast yields
				// null and reading Company on the next line throws NullReferenceException.
				AssemblyCompanyAttribute attribute = (AssemblyCompanyAttribute)AssemblyCompanyAttribute.GetCustomAttribute(Assembly.GetExecutingAssembly(),
																													 typeof(AssemblyCompanyAttribute));
				return attribute.Company;
			}
		}
		/// <summary>
		/// プラグインバージョン
		/// </summary>
		public string PluginVersion
		{
			get
			{
				// Read from the version resource of the assembly file on disk, found through its
				// Location, not from the assembly name's Version.
				return FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location).ProductVersion;
			}
		}
		/// <summary>
		/// プラグイン説明
		/// </summary>
		public string PluginDescription
		{
			get
			{
				AssemblyDescriptionAttribute attribute = (AssemblyDescriptionAttribute)AssemblyDescriptionAttribute.GetCustomAttribute(Assembly.GetExecutingAssembly(),
																														 typeof(AssemblyDescriptionAttribute));
				return attribute.Description;
			}
		}

		/// <summary>
		/// 製品モデル
		/// </summary>
		public virtual string ProductModel
		{
			// Virtual so a model-specific subclass can report its own model; this string and its
			// length go into the recording file headers built in the event code handler and in
			// ShowRecordWindow.
			get { return "RLS-3060"; }
		}

		/// <summary>
		/// 製品メーカー
		/// </summary>
		public virtual string ProductCompany
		{
			get { return "ALVARO.CO.,LTD."; }
		}

		/// <summary>
		/// 製品シリアル番号
		/// </summary>
		public virtual string SerialNo
		{
			get
			{
				// Stays null until a version response has stored VRConfig through VRReceiveProc,
				// even when the plugin is running.
				if (DetectorInfo != null)
				{
					if (_rls3060Data != null
						&& _rls3060Data.VRConfig != null)
					{
						return _rls3060Data.VRConfig.SerialNo;
					}
				}
				return null;
			}
		}

		/// <summary>
		/// 検知器情報
		/// </summary>
		public virtual ListTable DetectorInfo
		{
			get { return _detectorInfo; }
		}

		/// <summary>
		/// 検知器設定情報
		/// </summary>
		public virtual ListTable DetectorParam
		{
			get { return _detectorParam; }
		}

		/// <summary>
		/// ID
		/// </summary>
		public virtual string ID
		{
			get
			{
				// The same field is the user name that GetFile and UploadFile put into every
				// NetworkCredential.
				return _ftpID;
			}
			protected set
			{
				_ftpID = value;
			}
		}
		/// <summary>
		/// パスワード
		/// </summary>
		public virtual string Password
		{
			get
			{
				// Set by Connect when its password argument is not null, and by a successful
				// password change; every FTP request reads it.
				return _ftpPasswd;
			}
			protected set
			{
				_ftpPasswd = value;
			}
		}

		/// <summary>
		/// 記録が開始なしか判定
		/// </summary>
		public bool IsFactoryRecording
		{
			get
			{
				// True while a factory data save is pending. SaveData sets SaveCount, and
				// SaveBufferToFile sets it back to 0 once the buffer has been written, so this
				// turns false again after the last requested scan.
				if(_saveSetting.SaveCount > 0)
				{
					return true;
				}
				return false;
			}
		}
		/// <summary>
		/// 距離単位(メートル/フィート)
		/// </summary>
		public int Unit
		{
			// Compared only against Units.FEET (1), so any value other than 1, including
			// out-of-range ones, is shown in meters and millimetres.
			get; set;
		}
		/// <summary>
		/// メニューアイコンサイズ
		/// </summary>
		public int MenuIconSize
		{
			// Passed to the setting plugin each time ShowSettingWindow opens.
			get; set;
		}
		#endregion
		/// <summary>
		/// RLS3060シリーズプラグイン基本クラスコンストラクタ
		/// </summary>
		public RLS3060Base()
		{
			// _lockObject is static, so each new instance replaces the object every instance locks
			// on in its UpdateSettingData handler.
			_lockObject = new object();
			_detectorInfo = new ListTable();
			_detectorParam = new ListTable();
			_rls3060Data = new RLS3060Data();
			_saveSetting = new SaveSettings();

			// Must run before any version response, because VRReceiveProc picks the setting plugin
			// from _pluginInfos.
			LoadPlugins();
			// Timer keys are TimerNo values, and TimeoutE hands the expired key back as e.Key.
			_timer = new TimerCtrl(typeof(TimerNo));
			_timer.TimeoutE += (sender, e) =>
			{
				switch ((TimerNo)e.Key)
				{
					case TimerNo.CLEAR_REC:
						// CLEAR_REC is one-shot: the handler removes it and then blanks the event
						// code drawn on the map. The event code handler re-adds it for 2000 ms
						// each time, so a code is cleared 2 s after the last one arrived.
						_timer.Remove(e.Key);
						_rls3060Data.EventCode = "";
						break;
					case TimerNo.UPDATE_PARAM:
						// UPDATE_PARAM is added with its repeat flag set and is not removed here,
						// so every 5 s the host is asked to redraw the parameter list.
						OnRefreshParamView();
						break;
				}
			};
			_drawCount = 0;
			_dtReceived = false;
			_ledIndicator = LEDIndicator.NONE;
			_versionCheck = false;
			_ftpID = "<FTP_USER>";
			_ftpPasswd = "<FTP_PASSWORD>";
			// Adds every parameter row with an empty value so the table has its rows in a fixed
			// order before data arrives. Run clears the table again; after that, rows come back in
			// the order AddDetectorParamLists adds them.
			RegistShowDetectorParamList();
		}

		/// <summary>
		/// RLS3060シリーズプラグイン基本クラスデストラクタ
		/// </summary>
		~RLS3060Base()
		{
			// Runs on the finalizer thread when the instance is collected, and removes only the
			// two timer keys.
			_timer.Remove((object)TimerNo.CLEAR_REC);
			_timer.Remove((object)TimerNo.UPDATE_PARAM);
		}

		/// <summary>
		/// 設定プラグインを読込む
		/// </summary>
		protected void LoadPlugins()
		{
			// Only types implementing ILaserDetectorSetting, matched by the interface's full name,
			// are collected from the model directory.
			string[] setting_intrfaces = new string[]
			{
				typeof(ILaserDetectorSetting).FullName,
			};
			_pluginInfos = new PluginInfos(Directories.MODEL, setting_intrfaces);
		}

		/// <summary>
		/// エラーを表示
		/// </summary>
		/// <param name="message">
		/// エラーメッセージ
		/// </param>
		protected void PerformFailed(string message)
		{
			// Unlike OnPluginFailedEvent, this raises Failed without a null check, so a handler
			// must be attached before it is called.
			Failed(this, new PluginFailedEvent(message));
		}

		#region メソッド

		/// <summary>
		/// プラグインを実行
		/// </summary>
		/// <param name="_form">
		/// メインフォーム
		/// </param>
		public virtual void Run(IMainForm _form)
		{
			// Stores the host form and empties both info tables; no connection is made here.
			_iMainForm = _form;
			DetectorInfo.Clear();
			DetectorParam.Clear();
		}

		/// <summary>
		/// プラグインを終了
		/// </summary>
		public virtual void Stop()
		{
			// Stopping the plugin is only a disconnect; timers are cleared inside DisConnect.
			DisConnect();
		}

		/// <summary>
		/// 検知器と通信接続
		/// </summary>
		/// <param name="ip">
		/// IPアドレス
		/// </param>
		/// <param name="requests">
		/// 検知器通信リクエスト
		/// </param>
		/// <param name="rec">
		/// イベントレコード受信ポート番号
		/// </param>
		public virtual void Connect(IPAddress ip, int port, string id, string password, CommRequests requests, int rec)
		{
			// Forwards to the full overload with source port 0.
			Connect(ip, port, 0, id, password, requests, rec);
		}

		/// <summary>
		/// 検知器と通信接続
		/// </summary>
		/// <param name="ip">
		/// IPアドレス
		/// </param>
		/// <param name="requests">
		/// 検知器通信リクエスト
		/// </param>
		/// <param name="rec">
		/// イベントレコード受信ポート番号
		/// </param>
		public virtual void Connect(IPAddress ip, int port, int srcport, string id, string password, CommRequests requests, int rec)
		{
			// Any exception other than PortIsUsedException, from either branch, ends in
			// DisConnect, which releases the client and receiver and clears the timers.
			try
			{
				//コネクトが確立していない場合
				if (IsConnected == false)
				{
					// Only the first call builds the client and receiver; a call while connected
					// only sends the data requests again.
					_config = new RLS3060ClientConfigure();
					_config.IP = ip;
					_config.Port = port;
					_config.SourcePort = srcport;
					// A null password keeps the password already held.
					if (password != null)
					{
						_ftpPasswd = password;
					}
					_requests = requests;

					// All handlers are attached before Start at the end of this block, so no
					// response arrives without a handler.
					_rls3060Client = new RLS3060Client(_config);
					_rls3060Client.CommandTimeout +=
						(sender, e) =>
						{
							// A timed-out command disconnects and reports Failed through
							// CommandTimeoutProc.
							CommandTimeoutProc(e.command);
						};

					_rls3060Client.ResponseNoData +=
						(sender, e) =>
						{
							ResponseNoDataProc();
						};

					_rls3060Client.ResponseReceive +=
						(sender, e) =>
						{
							ResponseReceiveProc(e.Response);
						};

					_rls3060Client.VRReceive +=
						(sender, e) =>
						{
							// The VR handler does not test _versionCheck, because VRReceiveProc is
							// what sets it; every other data handler returns early until then.
							// Responses that arrive between Start and IsConnected = true are
							// dropped by the IsConnected test.
							if(IsConnected == true)
							{
								VRReceiveProc(e.Response);
							}
						};

						_rls3060Client.PRReceive +=
						(sender, e) =>
						{
							if (IsConnected == true)
							{
								if(_versionCheck == false)
								{
									// Until a version response has passed, parameter responses are
									// ignored entirely.
									return;
								}
								PRReceiveProc(e.Response);

								if (_recordData != null)
								{
									// The sensor parameters are copied into the recording settings
									// as ushort; a value above 65535 would wrap.
									_recordData.SettingsDatas.MinDistance = (ushort)e.Response.Param.MinDistance;
									_recordData.SettingsDatas.MaxDistance = (ushort)e.Response.Param.MaxDistance;
									_recordData.SettingsDatas.AreaResolution = (ushort)e.Response.Param.AreaResolution;
									_recordData.SettingsDatas.MinAngle = (ushort)e.Response.Param.MinAngle;
									_recordData.SettingsDatas.MaxAngle = (ushort)e.Response.Param.MaxAngle;
									_recordData.SettingsDatas.CenterStep = (ushort)e.Response.Param.CenterStep;
									_recordData.SettingsDatas.ScanSpeed = (ushort)e.Response.Param.ScanSpeed;
								}
							}
						};
					
					_rls3060Client.ACReceive +=
						(sender, e) =>
						{
							if (IsConnected == true)
							{
								if (_versionCheck == false)
								{
									return;
								}
								ACReceiveProc(e.Response);
								//領域数による検知器挙動確認
								if(e.Response.AreaConfig.AreaType == (byte)AreaType.FourAreaType
								  || e.Response.AreaConfig.AreaType == (byte)AreaType.FourAreaTypeOutdoorMode
								  || e.Response.AreaConfig.AreaType == (byte)AreaType.FourAreaTypeCeilingMode)
								{
									if (_ledIndicator != LEDIndicator.AREA8)
									{
										OnSetBlinkDetectLED((byte)1u << 0, "A11", Color.FromArgb(0xff, 0xc0, 0x00, 0xff));
										OnSetBlinkDetectLED((byte)1u << 1, "A12", Color.FromArgb(0xff, 0xff, 0xa0, 0xff));
										OnSetBlinkDetectLED((byte)1u << 2, "A21", Color.FromArgb(0xff, 0x00, 0xc0, 0xc0));
										OnSetBlinkDetectLED((byte)1u << 3, "A22", Color.FromArgb(0xff, 0xa0, 0xc0, 0xff));
										OnSetBlinkDetectLED((byte)1u << 4, "B11", Color.FromArgb(0xff, 0x57, 0xff, 0x92));
										OnSetBlinkDetectLED((byte)1u << 5, "B12", Color.FromArgb(0xff, 0xa0, 0xff, 0xff));
										OnSetBlinkDetectLED((byte)1u << 6, "B21", Color.FromArgb(0xff, 0xff, 0xc0, 0xa0));
										OnSetBlinkDetectLED((byte)1u << 7, "B22", Color.FromArgb(0xff, 0xff, 0xff, 0xa0));
										_ledIndicator = LEDIndicator.AREA8;
									}
								}
								else
								{
									if (_ledIndicator != LEDIndicator.AREA4)
									{
										OnSetBlinkDetectLED((byte)1u << 0, "A1", Color.FromArgb(0xff, 0xc0, 0x00, 0xff));
										OnSetBlinkDetectLED((byte)1u << 2, "A2", Color.FromArgb(0xff, 0x00, 0xc0, 0xc0));
										OnSetBlinkDetectLED((byte)1u << 4, "B1", Color.FromArgb(0xff, 0x57, 0xff, 0x92));
										OnSetBlinkDetectLED((byte)1u << 6, "B2", Color.FromArgb(0xff, 0xff, 0xc0, 0xa0));
										OnSetBlinkDetectLED((byte)1u << 1, "", Color.Black);
										OnSetBlinkDetectLED((byte)1u << 3, "", Color.Black);
										OnSetBlinkDetectLED((byte)1u << 5, "", Color.Black);
										OnSetBlinkDetectLED((byte)1u << 7, "", Color.Black);
										_ledIndicator = LEDIndicator.AREA4;
									}
								}

								// The recorder is created on the first accepted AC response, at 20
								// frames per second with a 10 × 20 = 200 frame pre-record buffer
								// and no fixed record count. _recordData is created with it, and
								// from then on every other handler fills its part of the frame.
								if (_recording == null)
								{
									_recording = new Recording(
										new RecordConfigure {
											FPS = 20,
											PreRecordCnt = 10 * 20,
											RecordCnt = 0,
										});
									_recording.RecordingStopped += (send, ev) =>
									{
										// When recording stops, a forced stop and any other state
										// go to Stopping, while a triggered recording (state
										// Recording) returns to Ready so the next event code can
										// start another. _recordForm is read without a null test;
										// ShowRecordWindow sets it before any Start can happen.
										if(_recordForm.State == (byte)RecordState.StoppingForcedRecord)
										{
											_recordForm.State = (byte)RecordState.Stopping;
										}
										else if (_recordForm.State == (byte)RecordState.Recording)
										{
											_recordForm.State = (byte)RecordState.Ready;
										}
										else
										{
											_recordForm.State = (byte)RecordState.Stopping;
										}
									};

									_recordData = new RecordData();
									_recordData.SettingsDatas = new SettingsData();
								}
								else
								{
									// On later AC responses, while the record window is open, the
									// frame assembled since the last AC is handed to the recorder,
									// so frames are paced by AC responses.
									if (_recordForm != null
										&& _recordForm.IsDisposed == false)
									{
										//レコーディング保存データ設定
										_recording.SetRecordingData(_recordData);
									}
								}

								if(_recordData != null)
								{
									// Step count is inclusive: StartStep 10 and EndStep 20 give 11
									// steps.
									_recordData.StepCnt = (ushort)(e.Response.AreaConfig.EndStep - e.Response.AreaConfig.StartStep + 1);
									_recordData.SettingsDatas.AreaType = (ushort)e.Response.AreaConfig.AreaType;
									_recordData.SettingsDatas.StartStep = (ushort)e.Response.AreaConfig.StartStep;
									_recordData.SettingsDatas.EndStep = (ushort)e.Response.AreaConfig.EndStep;
									_recordData.SettingsDatas.Distance = (ushort)e.Response.AreaConfig.Distance;
									_recordData.SettingsDatas.StartDistance = (ushort)e.Response.AreaConfig.StartDistance;
									_recordData.SettingsDatas.Angle0 = (ushort)e.Response.AreaConfig.Angle[0];
									_recordData.SettingsDatas.Angle1 = (ushort)e.Response.AreaConfig.Angle[1];
									_recordData.SettingsDatas.Angle2 = (ushort)e.Response.AreaConfig.Angle[2];
									_recordData.SettingsDatas.Angle3 = (ushort)e.Response.AreaConfig.Angle[3];
									_recordData.SettingsDatas.Width0 = (ushort)e.Response.AreaConfig.Width[0];
									_recordData.SettingsDatas.Width1 = (ushort)e.Response.AreaConfig.Width[1];
									_recordData.SettingsDatas.Width2 = (ushort)e.Response.AreaConfig.Width[2];
									_recordData.SettingsDatas.Width3 = (ushort)e.Response.AreaConfig.Width[3];
									_recordData.SettingsDatas.AlertType = (ushort)e.Response.AreaConfig.AlertType;
									_recordData.SettingsDatas.ObjectSize = (ushort)e.Response.AreaConfig.ObjectSize;
									_recordData.SettingsDatas.DetectSens = (ushort)e.Response.AreaConfig.DetectSens;
									_recordData.SettingsDatas.AutoRefresh = (ushort)e.Response.AreaConfig.AutoRefresh;
									_recordData.SettingsDatas.EasyMode = (ushort)e.Response.AreaConfig.EasyMode;
									_recordData.SettingsDatas.Offset = (ushort)e.Response.AreaConfig.Offset;
								}
							}

							// An AC response also closes a scan cycle. The view is refreshed only
							// if both RD and HA arrived since the last time this point was
							// reached, and both flags are cleared here. This point is skipped by
							// the early return while the version is unchecked.
							if (_isReceiveRDData == true
								&& _isReceiveHAData == true)
							{
								OnRefreshView();
							}
							_isReceiveRDData = _isReceiveHAData = false;
						};
					
					_rls3060Client.CDReceive +=
						(sender, e) =>
						{
							if (IsConnected == true)
							{
								if (_versionCheck == false)
								{
									return;
								}
								CDReceiveProc(e.Response);

								if (_recordData != null)
								{
									// Copies the first configuration block into the recording
									// settings unchanged, without casts.
									_recordData.SettingsDatas.SituationMode = e.Response.Config.SituationMode;
									_recordData.SettingsDatas.CustomFlag = e.Response.Config.CustomFlag;
									_recordData.SettingsDatas.MaskEnable = e.Response.Config.MaskEnable;
									_recordData.SettingsDatas.AreaChangeEnable = e.Response.Config.AreaChangeEnable;
									_recordData.SettingsDatas.DirtEnable = e.Response.Config.DirtEnable;
									_recordData.SettingsDatas.DQOutputEnable = e.Response.Config.DQOutputEnable;
									_recordData.SettingsDatas.AlertCancel = e.Response.Config.AlertCancel;
									_recordData.SettingsDatas.AlertBehindMax = e.Response.Config.AlertBehindMax;
									_recordData.SettingsDatas.SearchVHeightLimit = e.Response.Config.SearchVHeightLimit;
									_recordData.SettingsDatas.DetectVLine = e.Response.Config.DetectVLine;
									_recordData.SettingsDatas.Type = e.Response.Config.Type;
								}
							}
						};
					_rls3060Client.CTReceive +=
						(sender, e) =>
						{
							if (IsConnected == true)
							{
								if (_versionCheck == false)
								{
									return;
								}
								CTReceiveProc(e.Response);

								if (_recordData != null)
								{
									// Copies the second configuration block (mask and radius
									// settings) into the recording settings.
									_recordData.SettingsDatas.SearchHRadiusLimit = e.Response.Config.SearchHRadiusLimit;
									_recordData.SettingsDatas.DMaskEnable = e.Response.Config.DMaskEnable;
									_recordData.SettingsDatas.DMaskMode = e.Response.Config.DMaskMode;
									_recordData.SettingsDatas.DMaskZoneSelect = e.Response.Config.DMaskZoneSelect;
									_recordData.SettingsDatas.DMaskFileSelect = e.Response.Config.DMaskFileSelect;
									_recordData.SettingsDatas.DMaskFileName = e.Response.Config.DMaskFileName;
								}
							}
						};


					_rls3060Client.RDReceive +=
						(sender, e) =>
						{
							if (IsConnected == true)
							{
								if (_versionCheck == false)
								{
									return;
								}
								RDReceiveProc(e.Response);
								// Marks that this cycle has distances; the HA handler accepts
								// detected-area data only after this flag is set.
								_isReceiveRDData = true;
								// Factory saving takes scans only while the count is below
								// SaveCount. SaveBufferToFile sets SaveCount to 0, so later scans
								// are no longer buffered.
								if (_saveSetting.SaveRDEnable
									&& _saveDataCount < _saveSetting.SaveCount)
								{
									RDDataToSaveBuffer(e.Response);
								}

								if (_recordData != null)
								{
									// Size is in bytes at two bytes per value, for example 761
									// values give 1522.
									_recordData.DistSize = (ushort)(e.Response.Distance.Length * 2);
									_recordData.Distance = e.Response.Distance;
								}

								if (_dtReceived == false)
								{
									_dtReceived = true;
								}
							}
						};

					_rls3060Client.LVReceive +=
						(sender, e) =>
						{
							// LevelSize is updated before the connection and version checks, so it
							// changes even for responses that are otherwise ignored.
							if (_recordData != null)
							{
								_recordData.LevelSize = (ushort)e.Response.Level.Length;
							}
							if (IsConnected == true)
							{
								if (_versionCheck == false)
								{
									return;
								}
								LVReceiveProc(e.Response);
								// With RD saving also on, LVDataToSaveBuffer only fills the
								// current slot and the next RD advances the count.
								if (_saveSetting.SaveL1Enable
									&& _saveDataCount < _saveSetting.SaveCount)
								{
									LVDataToSaveBuffer(e.Response);
								}

								if (_recordData != null)
								{
									_recordData.Level = e.Response.Level;
								}
							}
						};

					_rls3060Client.HAReceive +=
						(sender, e) =>
						{
							if (IsConnected == true)
							{
								if (_versionCheck == false)
								{
									return;
								}
								// Detected-area data is dropped unless RD came first in this
								// cycle, which keeps DetectionArea paired with the distances drawn
								// with it.
								if (_isReceiveRDData == true)
								{
									HAReceiveProc(e.Response);

									if (_recordData != null)
									{
										// Same two-bytes-per-value size as the distance data.
										_recordData.DetectDistanceSize = (ushort)(e.Response.Distance.Length * 2);
										_recordData.DetectDistance = e.Response.Distance;
									}

									_isReceiveHAData = true;
								}
							}
						};

					_rls3060Client.IAReceive +=
						(sender, e) =>
						{
							if (IsConnected == true)
							{
								if (_versionCheck == false)
								{
									return;
								}
								IAReceiveProc(e.Response);
								if (_recordData != null)
								{
									// Initial-area data has no cycle flag, so it is stored
									// whenever it arrives.
									_recordData.InitialDistanceSize = (ushort)(e.Response.Distance.Length * 2);
									_recordData.InitialDistance = e.Response.Distance;
								}
							}
						};

					_rls3060Client.MOReceive +=
						(sender, e) =>
						{
							if (IsConnected == true)
							{
								if (_versionCheck == false)
								{
									return;
								}
								MOReceiveProc(e.Response);

								if (_recordData != null)
								{
									_recordData.MOCnt = (ushort)e.Response.MOCnt;
									// Each moving-object record counts as 84 bytes, so three
									// objects give a size of 252.
									_recordData.MOSize = (ushort)(e.Response.MOs.Length * 84);
									_recordData.MODatas = e.Response.MOs;
								}
							}
						};

					_rls3060Client.DMReceive +=
						(sender, e) =>
						{
							if (IsConnected == true)
							{
								if (_versionCheck == false)
								{
									return;
								}
								DMReceiveProc(e.Response);

								if (_recordData != null)
								{
									// Length of a two-dimensional array counts every element, so a
									// 109 × 200 mask gives 21800. The Clone keeps the recorded
									// copy apart from the array that DMReceiveProc stores by
									// reference.
									_recordData.MaskSize = (ushort)e.Response.Data.Length;
									_recordData.MaskData = (byte[,])e.Response.Data.Clone();
								}
							}
						};
					// Started only after every handler is attached.
					_rls3060Client.Start();


					// Listens on port rec for event codes from the detector's address.
					_eventcodeReceiver = new EventCodeReceiver(rec, _config.IP, 0);
					_eventcodeReceiver.EventCodeReceive += (sender, e) =>
					{
						if (IsConnected == true)
						{
							// Removing a pending CLEAR_REC before the Add below restarts the 2 s
							// countdown from this code.
							if (_timer.IsExistKey((object)TimerNo.CLEAR_REC))
							{
								_timer.Remove((object)TimerNo.CLEAR_REC);
							}
							RECReceiveProc(e.EventCd);

							//イベントコードが指定されたらレコーディングスタート
							if (_recording != null
								&& _recordForm != null
								&& _recordForm.State == (byte)RecordState.Ready)
							{
								// A recording starts only when the record window exists, is in the
								// Ready state, and one of its trigger strings occurs inside the
								// received code.
								for (int i = 0; i < _recording.Triggers.Length; i++)
								{
									if (e.EventCd.Code.Contains(_recording.Triggers[i]))
									{
										// The header takes model, version and serial from the
										// stored version response, so VRConfig must be present.
										RecordFileSensorHeader recordFileSensorHeader = new RecordFileSensorHeader();
										recordFileSensorHeader.ModelSize = (ushort)ProductModel.Length;
										recordFileSensorHeader.Model = ProductModel;
										recordFileSensorHeader.VersionSize = (ushort)_rls3060Data.VRConfig.Version.Length;
										recordFileSensorHeader.Version = _rls3060Data.VRConfig.Version;
										recordFileSensorHeader.SerialSize = (ushort)_rls3060Data.VRConfig.SerialNo.Length;
										recordFileSensorHeader.Serial = _rls3060Data.VRConfig.SerialNo;

										_recording.TriggerREC = string.Copy(e.EventCd.Code);
										// Drops the code's last character; a 5-character code
										// gives a 4-character TriggerREC. An empty code would
										// throw here.
										_recording.TriggerREC = _recording.TriggerREC.Remove(_recording.TriggerREC.Length - 1, 1);
										// Uses the configuration stored by the RecordStart handler
										// in ShowRecordWindow.
										_recording.Start(_saveRecordConfig, recordFileSensorHeader);
										_recordForm.State = (byte)RecordState.Recording;
									}
								}
							}
							// Clears the event code 2000 ms after the last one received.
							_timer.Add((object)TimerNo.CLEAR_REC, 2000);

							if (_recordData != null)
							{
								// Stored length and text both leave out the final character, just
								// as TriggerREC does.
								_recordData.RECSize = (ushort)(e.EventCd.Code.Length - 1);
								_recordData.REC = e.EventCd.Code;
								_recordData.REC = _recordData.REC.Remove(_recordData.REC.Length - 1, 1);
							}
						}
					};
					_eventcodeReceiver.Start();

					SendShowCommands(_requests);
					// Set only after the requests are sent, so data handlers ignore anything
					// received before this point.
					IsConnected = true;
					_dtReceived = false;
				}
				else
				{
					// An already open connection only repeats the data request.
					SendShowCommands(_requests);
				}
			}
			catch (PortIsUsedException ee)
			{
				// A busy port is only reported; unlike other exceptions it does not lead to
				// DisConnect.
				PortIsUsedProc(ee.Message);
			}
			catch (Exception)
			{
				DisConnect();
			}
		}

		/// <summary>
		/// 検知器との通信接続を切る
		/// </summary>
		public virtual void DisConnect()
		{
			// Cleared so the first CT response after a new connection can send the masking list
			// again.
			_maskListUpdated = false;
			if (_rls3060Client != null)
			{
				if(IsConnected == true)
				{
					// IsConnected goes false before the stop command, so handlers firing during
					// the following one-second wait drop their data. The wait blocks the calling
					// thread.
					IsConnected = false;
					_rls3060Client.StopAllDataCommand();
					System.Threading.Thread.Sleep(1000);
				}
				_rls3060Client.Close();
				_rls3060Client = null;
			}
			if (_eventcodeReceiver != null)
			{
				_eventcodeReceiver.Close();
				_eventcodeReceiver = null;
			}
			// Dropping the setting plugin makes the next version response choose one again.
			_detectorSetting = null;
			// Removes both timers, including the repeating UPDATE_PARAM, which the next
			// authentication check adds back.
			_timer.RemoveAll();

			_dtReceived = false;
			// The next version response repeats the FTP authentication check.
			_isCheckAuthed = false;

			DirectoryInfo di = new DirectoryInfo(Directories.SETTINGS);
			try
			{
				// Every file in the local settings folder is deleted, and errors are ignored, so
				// settings must be downloaded again before dialogs can read them.
				foreach (FileInfo fi in di.GetFiles())
				{
					fi.Delete();
				}
			}
			catch
			{ }
		}

		/// <summary>
		/// 検知器からの通信要求を行う
		/// </summary>
		/// <param name="req">
		/// 検知器通信リクエスト
		/// </param>
		protected virtual void SendShowCommands(CommRequests req)
		{
			RequestDataParam param = new RequestDataParam();
			// Only InitialScanArea follows the caller's request; LevelData is always off and every
			// other kind is always requested.
			param.ScanData = true;

			//ScanData受信中にScanDataが要求された場合、下記のフラグを使用する
			param.DetectionArea = true;
			param.AreaConf = true;
			param.Conf = true;

			param.InitialScanArea = req.IA;
			param.LevelData = false;
			param.Mask = true;
			param.Mob = true;
			param.UrgParam = true;
			if (_rls3060Client != null)
			{
				_rls3060Client.RequestData(param);
			}
			else
			{
				// Without a client nothing is sent, and the plugin counts as disconnected.
				IsConnected = false;
			}
		}

		/// <summary>
		/// The values match Unit: 0 for meters, 1 for feet.
		/// </summary>
		protected enum Units
		{
			METER,
			FEET,
		};

		/// <summary>
		/// 設定画面を表示
		/// </summary>
		/// <param name="vertical">
		/// 垂直拡大モード
		/// </param>
		/// <param name="horizontal">
		/// 水平拡大モード
		/// </param>
		/// <param name="zoom">
		/// エリアマップ拡大率
		/// </param>
		public void ShowSettingWindow(bool vertical, bool horizontal, float zoom)
		{
			try
			{
				// A failed download, including a missing client, is ignored and the dialog works
				// on whatever local files exist.
				GetSettingFiles(_rls3060Client.DestIP.ToString());
			}
			catch { }

			try
			{
				// Unit and icon size are passed each time because the host can change them between
				// calls.
				_detectorSetting.Unit = (int)Unit;
				_detectorSetting.MenuIconSize = (int)MenuIconSize;
				// If no setting plugin was chosen yet (no accepted version response), the
				// NullReferenceException lands in the catch below.
				_detectorSetting.ShowSettingWindow(vertical, horizontal, zoom);
			}
			catch
			{
				MessageBox.Show(RLS3060CustomRes.MESSAGE_FAILED_SHOW_WINDOW
								, RLS3060CustomRes.TITLE_ERROR
								, MessageBoxButtons.OK);
			}
		}
		/// <summary>
		/// 設定画面を表示
		/// </summary>
		public void ShowIOSettingWindow()
		{
			try
			{
				GetSettingFiles(_rls3060Client.DestIP.ToString());
			}
			catch { }

			try
			{
				_detectorSetting.ShowIOSettingWindow();
			}
			catch
			{
				MessageBox.Show(RLS3060CustomRes.MESSAGE_FAILED_SHOW_WINDOW
								, RLS3060CustomRes.TITLE_ERROR
								, MessageBoxButtons.OK);
			}
		}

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
						if (MessageBox.Show(RLS3060CustomRes.MESSAGE_IMPORT_CONFIRM
								, RLS3060CustomRes.TITLE_CONFIRM
								, MessageBoxButtons.OKCancel) == DialogResult.OK)
						{
							/// ファイル読込み
							_imExportXml = new ImExportXML();
							// The imported file is rejected unless its model exactly matches the
							// model of the setting plugin in use.
							_imExportXml.LoadAllFile(e.Path);
							_imExportXml.Path = e.Path;

							/// 機種の存在チェック
							if (_imExportXml.Model.CompareTo(_detectorSetting.ProductModel) != 0)
							{
								MessageBox.Show(RLS3060CustomRes.MESSAGE_INVALID_MODEL
									, RLS3060CustomRes.TITLE_ERROR
									, MessageBoxButtons.OK);
								_imExportXml = null;
								return;
							}

							// カスタム読込み確認表示
							if (_imExportXml.SearchUsrConf.StateSettingCustom == "1")
							{
								// A file marked as custom ("1") needs a second confirmation before
								// anything is changed.
								if (MessageBox.Show(RLS3060CustomRes.MESSAGE_IMPORT_CUSTOM_CONFIRM
										, RLS3060CustomRes.TITLE_CONFIRM
										, MessageBoxButtons.OKCancel) != DialogResult.OK)
								{
									return;
								}
							}

							/// 検知器から各ファイル読込み
							GetSettingFiles(_rls3060Client.DestIP.ToString());

							/// ネットワーク設定読込み
							GetNetworkSettingFiles();

							/// 各ファイルオブジェクト生成
							SearchUsrConfFile usrconfFile = new SearchUsrConfFile();
							RLS3060SearchSetting searchSettingFile = new RLS3060SearchSetting(Directories.SETTINGS + RLS3060Names.FILENAME_SEARCH_INFO);
							NetworkInterfaceFile interfaceFile = new NetworkInterfaceFile(Directories.SETTINGS + RLS3060Names.FILENAME_NETWORK_INTERFACES);
							NetworkGatewayFile gatewayFile = new NetworkGatewayFile(Directories.SETTINGS + RLS3060Names.FILENAME_NETWORK_GATEWAY);

							/// 各ファイル読込み
							usrconfFile.LoadFile(Directories.SETTINGS + RLS3060Names.FILENAME_SEARCH_USER_CONF);
							searchSettingFile.ReadFile();

							/// 検知設定
							if (e.IsImportDetectorSettings)
							{
								if (_imExportXml.DetectionSettings)
								{
									// The version and custom-state keys are removed first, so the
									// merge keeps the detector's own values for them.
									_imExportXml.SearchUsrConf.ConfList.Remove(SEARCHUSR_NAMES.VER_INFO);
									_imExportXml.SearchUsrConf.ConfList.Remove(SEARCHUSR_NAMES.STATE_SETTING_CUSTOM);

									// Merges the imported user settings into the downloaded ones,
									// then copies the alert and detection fields over the
									// downloaded search settings.
									usrconfFile.ConfList.MergeListTable(_imExportXml.SearchUsrConf.ConfList);
									searchSettingFile.Config.AlertType = _imExportXml.AlertType;
									searchSettingFile.Config.PcCheck[0] = _imExportXml.PcCheck;
									searchSettingFile.Config.PcAutoRefresh = _imExportXml.PcAutoRefresh;
									searchSettingFile.Config.PcDetectSens = _imExportXml.PcDetectSens;
									searchSettingFile.Config.PcEasyMode = _imExportXml.PcEasyMode;
									searchSettingFile.Config.PcHiOffset = _imExportXml.PcHiOffset;
									searchSettingFile.Config.PcObjectSize = _imExportXml.PcObjectSize;
									//バージョンによる操作範囲により、操作範囲の最大値をセット
									//UrgParamの更新は、受信データへの影響を考慮して、行わない
									if(_versionInfo.IsVersion8OrHigher)
									{
										searchSettingFile.DistanceA = _imExportXml.DistanceA;
										searchSettingFile.DistanceB = _imExportXml.DistanceB;
									}
									else
									{
										if (_imExportXml.DistanceA > 30000u)
										{
											searchSettingFile.DistanceA = 30000u;
										}
										else
										{
											searchSettingFile.DistanceA = _imExportXml.DistanceA;
										}

										if (_imExportXml.DistanceB > 30000u)
										{
											searchSettingFile.DistanceB = 30000u;
										}
										else
										{
											searchSettingFile.DistanceB = _imExportXml.DistanceB;
										}
									}

									usrconfFile.SaveFile(Directories.SETTINGS + RLS3060Names.FILENAME_SEARCH_USER_CONF);
									searchSettingFile.WriteFile();
								}
							}

							/// IO設定
							if (e.IsImportIOSettings)
							{
								if (_imExportXml.IOSettings)
								{
									// I/O settings are copied field by field over the downloaded
									// user file, which is then written again.
									usrconfFile.GenericAnyIdEnable = _imExportXml.SearchUsrConf.GenericAnyIdEnable;
									usrconfFile.GenericDMEnable = _imExportXml.SearchUsrConf.GenericDMEnable;
									usrconfFile.GenericEnable = _imExportXml.SearchUsrConf.GenericEnable;
									usrconfFile.GenericMode = _imExportXml.SearchUsrConf.GenericMode;
									usrconfFile.GenericSensorId = _imExportXml.SearchUsrConf.GenericSensorId;
									usrconfFile.GenericStopCdDelayTime = _imExportXml.SearchUsrConf.GenericStopCdDelayTime;
									usrconfFile.GenericTaEnable = _imExportXml.SearchUsrConf.GenericTaEnable;
									usrconfFile.GenericTcpIp = _imExportXml.SearchUsrConf.GenericTcpIp;
									usrconfFile.GenericTcpPort = _imExportXml.SearchUsrConf.GenericTcpPort;
									usrconfFile.GenericTcpTimeout = _imExportXml.SearchUsrConf.GenericTcpTimeout;
									usrconfFile.GenericTrInterval = _imExportXml.SearchUsrConf.GenericTrInterval;
									usrconfFile.GenericUdpIp = _imExportXml.SearchUsrConf.GenericUdpIp;
									usrconfFile.GenericUdpPort = _imExportXml.SearchUsrConf.GenericUdpPort;
									usrconfFile.GenericUdpSendMax = _imExportXml.SearchUsrConf.GenericUdpSendMax;
									usrconfFile.SaveFile(Directories.SETTINGS + RLS3060Names.FILENAME_SEARCH_USER_CONF);
								}
							}

							/// ネットワーク設定
							if (e.IsImportNetworkSettings)
							{
								if (_imExportXml.NetworkSettings)
								{
									// Only the eth0 address, subnet, MTU and gateway are replaced;
									// the rest of both downloaded network files stays as it was.
									interfaceFile.LoadFile(Directories.SETTINGS + RLS3060Names.FILENAME_NETWORK_INTERFACES);
									gatewayFile.LoadFile(Directories.SETTINGS + RLS3060Names.FILENAME_NETWORK_GATEWAY);
									interfaceFile.Eth0v4Addr = _imExportXml.NetworkConf.Eth0v4Addr;
									interfaceFile.Eth0v4Subnet = _imExportXml.NetworkConf.Eth0v4Subnet;
									interfaceFile.Eth0v4Mtu = _imExportXml.NetworkConf.Eth0v4Mtu;
									gatewayFile.Eth0v4Gateway = _imExportXml.GatewayConf.Eth0v4Gateway;
									interfaceFile.SaveFile(Directories.SETTINGS + RLS3060Names.FILENAME_NETWORK_INTERFACES);
									gatewayFile.SaveFile(Directories.SETTINGS + RLS3060Names.FILENAME_NETWORK_GATEWAY);
								}
							}

							/// 検知器へ各ファイルをアップロード
							if (e.IsImportDetectorSettings || e.IsImportIOSettings)
							{
								// Detection and I/O settings both live in the files sent by
								// UploadSettingFiles to the conftest folder, while network files
								// go to the FTP root.
								UploadSettingFiles();
							}
							if (e.IsImportNetworkSettings)
							{
								UploadNetoworkSettingFiles();
							}

							/// ネットワーク/検知設定真因
							_rls3060Client.SendCommand(BitConverter.GetBytes(RLS3060Commands.CM_TST_ALL), false);
							Thread.Sleep(500);

							/// 保存及び再起動
							_rls3060Client.SendCommand(BitConverter.GetBytes(RLS3060Commands.CM_SVE_CONF), false);
							Thread.Sleep(3000);
							if (e.IsImportNetworkSettings)
							{
								/// ネットワーク/検知設定
								_rls3060Client.SendCommand(BitConverter.GetBytes(RLS3060Commands.CM_REBOOT), false);
							}

							/// プロセスウィドウ表示
							if (e.IsImportNetworkSettings)
							{
								// Network imports get a 60 s progress wait (for the reboot), other
								// imports 30 s.
								ShowProgressWindow(RLS3060CustomRes.PROGRESS_TITLE_SAVE
													 , RLS3060CustomRes.PROGRESS_MESSAGE_NETWORK_CHANGING
													 , 10
													 , 60000);
							}
							else if (e.IsImportDetectorSettings || e.IsImportIOSettings)
							{
								ShowProgressWindow(RLS3060CustomRes.PROGRESS_TITLE_SAVE
													 , RLS3060CustomRes.PROGRESS_MESSAGE_SAVE
													 , 10
													 , 30000);
							}
						}
					};

					// エクスポート処理
					form.ExportClicked += (sender, e) =>
					{
						/// 検知器から各ファイル読込み
						GetSettingFiles(_rls3060Client.DestIP.ToString());

						/// ネットワーク設定読込み
						GetNetworkSettingFiles();

						ImExportXML exportXML = new ImExportXML();
						// The exported model comes from the setting plugin, which the import check
						// compares against.
						exportXML.Model = _detectorSetting.ProductModel;

						if (e.DetectorSettings)
						{
							exportXML.SearchUsrConf = new SearchUsrConfFile();
							exportXML.SearchUsrConf.LoadFile(Directories.SETTINGS + RLS3060Names.FILENAME_SEARCH_USER_CONF);
							// If the search settings cannot be read, those fields keep their
							// defaults but DetectionSettings is still marked true.
							try
							{
								RLS3060SearchSetting searchSettingFile = new RLS3060SearchSetting(Directories.SETTINGS + RLS3060Names.FILENAME_SEARCH_INFO);
								exportXML.AlertType = searchSettingFile.Config.AlertType;
								exportXML.DistanceA = searchSettingFile.DistanceA;
								exportXML.DistanceB = searchSettingFile.DistanceB;
								exportXML.PcCheck = searchSettingFile.Config.PcCheck[0];
								exportXML.PcObjectSize = searchSettingFile.Config.PcObjectSize;
								exportXML.PcDetectSens = searchSettingFile.Config.PcDetectSens;
								exportXML.PcAutoRefresh = searchSettingFile.Config.PcAutoRefresh;
								exportXML.PcEasyMode = searchSettingFile.Config.PcEasyMode;
								exportXML.PcHiOffset = searchSettingFile.Config.PcHiOffset;
							}
							catch
							{ }
							exportXML.DetectionSettings = true;
						}
						if (e.IOSettings)
						{
							// Detection and I/O both export the same user file; the flags tell a
							// later import which parts to apply.
							exportXML.SearchUsrConf = new SearchUsrConfFile();
							exportXML.SearchUsrConf.LoadFile(Directories.SETTINGS + RLS3060Names.FILENAME_SEARCH_USER_CONF);
							exportXML.IOSettings = true;
						}
						if (e.NetworkSettings)
						{
							exportXML.NetworkConf = new NetworkInterfaceFile();
							exportXML.NetworkConf.LoadFile(Directories.SETTINGS + RLS3060Names.FILENAME_NETWORK_INTERFACES);
							exportXML.GatewayConf = new NetworkGatewayFile();
							exportXML.GatewayConf.LoadFile(Directories.SETTINGS + RLS3060Names.FILENAME_NETWORK_GATEWAY);
							exportXML.NetworkSettings = true;
						}
						exportXML.SaveFile(e.Path);
					};

					// Opens the dialog on the path of the last import.
					if (_imExportXml != null)
					{
						form.Path = _imExportXml.Path;
					}
					form.ShowDialog();
				}
			}
			catch
			{

			}
		}

		/// <summary>
		/// エリアセット画面を表示
		/// </summary>
		public virtual void SetArea()
		{
			using (AreaSetForm form = new AreaSetForm())
			{
				//自動学習
				form.AutoLearning += (sender, e) =>
				{
					// Auto learning sends one command and then shows a 20 s progress window.
					_rls3060Client.SendCommand(BitConverter.GetBytes(RLS3060Commands.CM_AUTO), false);
					ShowProgressWindow(RLS3060CustomRes.TITLE_SETTING_AREASET
											, RLS3060CustomRes.MESSAGE_SETTING_AREASET
											, 10
											, 20000);
				};
				//自動トレース
				form.AutoTracing += (sender, e) =>
				{
					// Auto tracing starts on the detector and stays on until the user finishes it
					// in the tracing window, which sends the end command.
					_rls3060Client.SendCommand(BitConverter.GetBytes(RLS3060Commands.CM_TRACE_STRT), false);
					using (AreaSetAutoTracingForm tracingForm = new AreaSetAutoTracingForm())
					{
						tracingForm.FinishManual += (sender2, e2) =>
						{
							_rls3060Client.SendCommand(BitConverter.GetBytes(RLS3060Commands.CM_TRACE_END), false);
						};
						tracingForm.ShowDialog();
					}
				};
				form.ShowDialog();
				// After the area dialog closes, the next version response repeats the FTP check
				// and so updates IsAreaSet.
				_isCheckAuthed = false;
			}
		}

		/// <summary>
		/// データ保存設定を行う
		/// </summary>
		/// <param name="setting">
		/// データ保存設定
		/// </param>
		public void SaveData(SaveSettings setting)
		{
			_saveSetting = setting;
			// One slot per requested scan and a count reset to zero. With SaveCount 0 the array is
			// empty and the save conditions in the RD and LV handlers are never met.
			_saveData = new SavingData[_saveSetting.SaveCount];
			for (int i = 0; i < _saveSetting.SaveCount; i++)
			{
				_saveData[i] = new SavingData();
			}
			_saveDataCount = 0;
		}

		/// <summary>
		/// MAPデータコンフィグの更新
		/// </summary>
		/// <param name="config"></param>
		private void UpdateMapConfig(MapConfigure config)
		{
			//	エリアマップ
			config.AreaMapConfig.Scale = 2;
			// The area map spans 190 degrees, from -5 to 185, with step 380 at its centre, and its
			// range comes from GetOperationRange.
			config.AreaMapConfig.Angle = 190;
			config.AreaMapConfig.CenterStep = 380;
			config.AreaMapConfig.MaxDistance = GetOperationRange();

			config.AreaMapConfig.StartDegree = (float)(-5.0);
			config.AreaMapConfig.EndDegree = (float)(185.0);
			config.AreaMapConfig.OriginType = 0;

			//	マスクマップ
			config.MaskingMapConfig.TotalBlockRow = 109;
			// The mask grid is 109 rows by 200 columns, with block offsets of 100.
			config.MaskingMapConfig.TotalBlockClumn = 200;
			config.MaskingMapConfig.MaskingSize = GetMaskSize();
			config.MaskingMapConfig.OffsetBlockColumn = 100;
			config.MaskingMapConfig.OffsetBlockRow = 100;

			//	MpaData生成
			config.MapData = new MapData();

			//	計測データ設定
			config.MapData.MapMeasureDt = new MapMeasureData[1];
			config.MapData.MapMeasureDt[0] = new MapMeasureData();
			if (_rls3060Data.AreaConfig != null)
			{
				// Inclusive step count: steps 0 to 760 give 761 per-step entries.
				int activeStep = (int)(_rls3060Data.AreaConfig.EndStep - _rls3060Data.AreaConfig.StartStep + 1);
				config.MapData.MapMeasureDt[0].Distance = new int[activeStep];
				// The map draws the first echo from FirstDistance; the RLS-3060 has one echo, Distance.
				config.MapData.MapMeasureDt[0].FirstDistance = config.MapData.MapMeasureDt[0].Distance;
				// The per-step arrays start at zero each call; GetAreaBitmap fills them only from
				// data of matching length.
				config.MapData.MapMeasureDt[0].DetectionArea = new int[activeStep];
				config.MapData.MapMeasureDt[0].InitialArea = new int[activeStep];
				config.MapData.MapMeasureDt[0].FirstLevel = new int[activeStep];
				// フリースキャン範囲設定
				config.MapDrawingConfig.StartStep = (int)_rls3060Data.AreaConfig.StartStep;
				config.MapDrawingConfig.EndStep = (int)_rls3060Data.AreaConfig.EndStep;
			}

            if (_rls3060Data.AreaConfig != null)
            {
                // Without an AreaConfig, no MapDetectorSetting is created here.
                config.MapData.MapDetectorSt = new MapDetectorSetting();
                config.MapData.MapDetectorSt.ActiveStep = (int)(_rls3060Data.AreaConfig.EndStep - _rls3060Data.AreaConfig.StartStep + 1);
                config.MapData.MapDetectorSt.AreaLineH = (int)_rls3060Data.AreaConfig.Width[0];
                config.MapData.MapDetectorSt.AreaLineV = (int)_rls3060Data.AreaConfig.Width[1];
                //Vライン検知幅が範囲外のときは0を返す(MAP描画上、0と同じ表示になる)
                //現状、MAP描画では上限値はチェックしていないのでは、Vライン検知幅とAlertBehindMaxで描画が変化しなくなる
                if (_rls3060Data.AreaConfig.AlertType == (byte)AlertType.VerticalLine)
                {
                    if (_rls3060Data.CDConfig != null)
                    {
                        config.MapData.MapDetectorSt.DetectVLine = _rls3060Data.CDConfig.DetectVLine;
                    }
                    else
                    {
                        config.MapData.MapDetectorSt.DetectVLine = 0;
                    }
                    config.MapData.MapDetectorSt.AlertBehindMax = 0;
                }
                else
                {
                    config.MapData.MapDetectorSt.DetectVLine = 0;
                    if (_rls3060Data.CDConfig != null)
                    {
                        if(_rls3060Data.AreaConfig.AlertType == (byte)AlertType.Normal)
                        {
                            // AlertBehindMax is drawn only for the Normal alert type and
                            // DetectVLine only for VerticalLine; every other case draws 0.
                            config.MapData.MapDetectorSt.AlertBehindMax = _rls3060Data.CDConfig.AlertBehindMax;
                        }
                        else
                        {
                            config.MapData.MapDetectorSt.AlertBehindMax = 0;
                        }
                    }
                    else
                    {
                        config.MapData.MapDetectorSt.AlertBehindMax = 0;
                    }
                }
                config.MapData.MapDetectorSt.Function = (int)_rls3060Data.AreaConfig.AlertType;
                config.MapData.MapDetectorSt.AreaType = (AREA_TYPE)_rls3060Data.AreaConfig.AreaType;
                // Degrees per step: 190 / 761 ≈ 0.2497.
                config.AreaMapConfig.StepResolution = config.AreaMapConfig.Angle / (float)config.MapData.MapDetectorSt.ActiveStep;
            }

            if (_rls3060Data.UrgParam != null)
			{
				// The maximum distance is the same operation range as the area map; the minimum
				// comes from the sensor parameters.
				config.MapData.MapDetectorSt.MaxDistance = GetOperationRange();
				config.MapData.MapDetectorSt.MinDistance = _rls3060Data.UrgParam.MinDistance;
			}
		}

		/// <summary>
		/// 画面マップ画面の描画
		/// </summary>
		/// <param name="g">
		/// グラフィック情報
		/// </param>
		/// <param name="config">
		/// 地図情報
		/// </param>
		public void GetAreaBitmap(Graphics g, MapConfigure config)
		{
			// Only Units.FEET switches to feet; every other Unit value draws in meters.
			if (Unit == (int)Units.FEET)
			{
				config.MapDrawingConfig.IsMeter = false;
			}
			else
			{
				config.MapDrawingConfig.IsMeter = true;
			}

			//	MAPデータのフィードバック
			UpdateMapConfig(config);

			//	イベントコード
			config.MapData.EventCode = _rls3060Data.EventCode;

			//	アラームポイントの取得
			if (_rls3060Data.MOs != null
				&& _rls3060Data.MOs.Length != 0)
			{
				// The moving-object list is rebuilt from the latest MO response on every draw.
				config.MapData.MOCount = (int)_rls3060Data.MOs.Length;
				config.MapData.MapMODt = new MapMOData[_rls3060Data.MOs.Length];
				foreach (var item in _rls3060Data.MOs.Select((v, i) => new { index = i, value = v }))
				{
					config.MapData.MapMODt[item.index] = new MapMOData();
					config.MapData.MapMODt[item.index].CurrentX = item.value.X;
					config.MapData.MapMODt[item.index].CurrentY = item.value.Y;
					config.MapData.MapMODt[item.index].OriginalX = item.value.XOrigin;
					config.MapData.MapMODt[item.index].OriginalY = item.value.YOrigin;
					config.MapData.MapMODt[item.index].Area = item.value.DivArea;
					config.MapData.MapMODt[item.index].Size = (int)item.value.Size;
					config.MapData.MapMODt[item.index].Status = item.value.Hi;
					config.MapData.MapMODt[item.index].Step = (int)item.value.Step;
				}
			}

			//	マルチエリア設定
			config.MapData.CurrentLayer = 0;
			config.MapData.MapMeasureDt[0].CurrentLayer = 0;

			//	測定値,有効領域の取得
			for (int i = 0; i < config.MapData.MapDetectorSt.ActiveStep; i++)
			{
				if (_rls3060Data != null
					&& _rls3060Data.Distance != null
					&& config.MapData.MapDetectorSt.ActiveStep == _rls3060Data.Distance.Length)
				{
					config.MapData.MapMeasureDt[0].Distance[i] = _rls3060Data.Distance[i];
				}
				if (_rls3060Data != null
					&& _rls3060Data.DetectionArea != null
					&& config.MapData.MapDetectorSt.ActiveStep == _rls3060Data.DetectionArea.Length)
				{
					config.MapData.MapMeasureDt[0].DetectionArea[i] = _rls3060Data.DetectionArea[i];
				}
				if (_rls3060Data != null
					&& _rls3060Data.InitialScanArea != null
					&& config.MapData.MapDetectorSt.ActiveStep == _rls3060Data.InitialScanArea.Length)
				{
					config.MapData.MapMeasureDt[0].InitialArea[i] = _rls3060Data.InitialScanArea[i];
				}
				if (_rls3060Data != null
					&& _rls3060Data.Level != null
					&& config.MapData.MapDetectorSt.ActiveStep == _rls3060Data.Level.Length)
				{
					config.MapData.MapMeasureDt[0].FirstLevel[i] = _rls3060Data.Level[i];
				}
			}

			//	マップ色の設定
			if (config.MapColors.CellColor.Count == 0)
			{
				// Colours are added only while the list is empty, so a config reused across draws
				// gets them once.
				config.MapColors.CellColor.Add(new MaskingCellColor((byte)AreaStatus.ALARM, Color.FromArgb(0xff, 0xc0, 0x00, 0xff)));			//赤紫
				config.MapColors.CellColor.Add(new MaskingCellColor((byte)AreaStatus.TLINE, Color.FromArgb(0xff, 0x00, 0xc0, 0xc0)));			//	水色 
				config.MapColors.CellColor.Add(new MaskingCellColor((byte)AreaStatus.CHATTERING, Color.FromArgb(0xff, 0x57, 0xff, 0x92)));		//	黄緑 
				config.MapColors.CellColor.Add(new MaskingCellColor((byte)AreaStatus.EXHIBITION, Color.FromArgb(0xff, 0xff, 0xc0, 0xa0)));		//	肌色 
				config.MapColors.CellColor.Add(new MaskingCellColor((byte)AreaStatus.D_TLINE, Color.FromArgb(0xff, 0xff, 0xa0, 0xff)));			//	薄赤 
				config.MapColors.CellColor.Add(new MaskingCellColor((byte)AreaStatus.OUT_OF_AREA, Color.FromArgb(0xff, 0xa0, 0xc0, 0xff)));		//	薄青 
				config.MapColors.CellColor.Add(new MaskingCellColor((byte)AreaStatus.PRIORITY, Color.FromArgb(0xff, 0xa0, 0xff, 0xff)));			//	薄緑 
				config.MapColors.CellColor.Add(new MaskingCellColor((byte)AreaStatus.PRIORITY_OUT_OF_AREA, Color.FromArgb(0xff, 0xff, 0xff, 0xa0)));//  薄黄
				config.MapColors.CellColor.Add(new MaskingCellColor((byte)AreaStatus.OUT_OF_MEAS_AREA, Color.Black));							//	無色
			}

			// マスキングデータ取得
			config.MapData.MapMaskingDt.MaskData = _rls3060Data.MaskArea;
			// With mask data present, CTConfig is read, so a CT response must already be stored.
			// The enable bit depends on the selected file: 1→0x01, 2→0x02, 3→0x04, 4→0x08.
			// DMaskEnable 0x05 enables files 1 and 3 only. Enable is only ever set to true here.
			if (config.MapData.MapMaskingDt.MaskData != null)
			{
				config.MapData.MapMaskingDt.Row = 109;
				config.MapData.MapMaskingDt.Column = 200;
				config.MapData.MapMaskingDt.Mode = _rls3060Data.CTConfig.DMaskMode;
				switch (_rls3060Data.CTConfig.DMaskFileSelect)
				{
					case 1:
						if ((_rls3060Data.CTConfig.DMaskEnable & 0x01) == 0x01)
						{
							config.MapData.MapMaskingDt.Enable = true;
						}
						break;
					case 2:
						if ((_rls3060Data.CTConfig.DMaskEnable & 0x02) == 0x02)
						{
							config.MapData.MapMaskingDt.Enable = true;
						}
						break;
					case 3:
						if ((_rls3060Data.CTConfig.DMaskEnable & 0x04) == 0x04)
						{
							config.MapData.MapMaskingDt.Enable = true;
						}
						break;
					case 4:
						if ((_rls3060Data.CTConfig.DMaskEnable & 0x08) == 0x08)
						{
							config.MapData.MapMaskingDt.Enable = true;
						}
						break;
					default:
						break;
				}// switch(_rls3060Data.CTConfig.DMaskFileSelect)
			}

			// The map object is built from the first config and reused for every later draw.
			if (_map == null)
			{
				_map = new RLS3060Map(config);
			}
			_map.GetAreaBmp(g, config);
		}

		protected virtual int CalcMaxDistance(MapConfigure config, int distance, int step)
		{
			int dist;
			// The angle of a step is StartDegree plus step × Angle / ActiveStep.
			double testStepReso = config.AreaMapConfig.Angle / (float)config.MapData.MapDetectorSt.ActiveStep;
			double testAngle = (double)config.AreaMapConfig.StartDegree + testStepReso * (double)step;
			//00度を0stepとして、45〜135度はsin、を0〜45度135〜180度はcosを適応する
			//定量では0〜45と45,53の検知距離を定義しているだけのため、cos部分は自作する必要あり
			if (testAngle < 45.0)
			{
				// The distance is stretched by 1/cos of the angle off the nearer axis. With
				// ActiveStep 760, step 200 gives 0.25° per step and -5 + 50 = 45°, so the else
				// branch applies: 30000 / cos(-45°) ≈ 42426. A distance of 50000 is then cut to
				// 42426, while 40000 stays.
				dist = (int)(config.MapData.MapDetectorSt.MaxDistance / Math.Cos(testAngle / 180 * Math.PI));
			}
			else
			{
				dist = (int)(config.MapData.MapDetectorSt.MaxDistance / Math.Cos((testAngle - 90) / 180 * Math.PI));
			}

			distance = distance < dist ? distance : dist;
			return distance;
		}
		
		/// <summary>
		/// ネットワーク設定ファイルを検知器から取得する
		/// </summary>
		protected virtual void GetNetworkSettingFiles()
		{
			string remote_path = "ftp://" + _config.IP.ToString() + Directories.FTP_ROOT + RLS3060Names.FILENAME_NETWORK_INTERFACES;
			string local_path = Directories.SETTINGS + RLS3060Names.FILENAME_NETWORK_INTERFACES;
			// Both network files come from the FTP root, and any failure throws to the caller.
			GetFile(remote_path, local_path, true);

			remote_path = "ftp://" + _config.IP.ToString() + Directories.FTP_ROOT + RLS3060Names.FILENAME_NETWORK_GATEWAY;
			local_path = Directories.SETTINGS + RLS3060Names.FILENAME_NETWORK_GATEWAY;
			GetFile(remote_path, local_path, true);
		}

		/// <summary>
		/// 検知器からFTPでファイルを取得する
		/// </summary>
		/// <param name="remote_path">
		/// 検知器にあるファイルのフルパス
		/// </param>
		/// <param name="local_path">
		/// 取得したファイルを保存するフルパス
		/// </param>
		/// <param name="binary">
		/// バイナリ形式の場合、true
		/// </param>
		protected virtual void GetFile(string remote_path, string local_path, bool binary)
		{
			FtpWebRequest request = (FtpWebRequest)WebRequest.Create(new Uri(remote_path));
			// No proxy, binary passive mode, no cache, and no kept-alive connection, so each file
			// uses a fresh FTP session.
			request.Proxy = null;
			request.Credentials = new NetworkCredential(_ftpID, _ftpPasswd);
			request.Method = WebRequestMethods.Ftp.DownloadFile;
			request.KeepAlive = false;
			request.UseBinary = true;
			request.UsePassive = true;
			request.CachePolicy = new RequestCachePolicy(RequestCacheLevel.NoCacheNoStore);

			// GetResponse throws a WebException on a failed download before the local file is
			// opened, so an existing local copy survives a failure.
			using (FtpWebResponse resp = (FtpWebResponse)request.GetResponse())
			{
				using (Stream s = resp.GetResponseStream())
				{
					// FileMode.Create truncates an existing local file, and the loop copies 1 KB
					// blocks until Read returns 0.
					using (FileStream fs = new FileStream(local_path, FileMode.Create, FileAccess.ReadWrite))
					{
						byte[] buff = new byte[1024];
						while (true)
						{
							int readSize = s.Read(buff, 0, buff.Length);
							if (readSize == 0)
							{
								break;
							}

							fs.Write(buff, 0, readSize);
						}
					}
				}
			}
		}

		/// <summary>
		/// 検知器から設定ファイルを取得する
		/// </summary>
		public bool GetSettingFiles(string ip)
		{
			/// 領域設定ファイル取得
			string remote_path;
			string local_path;
			// Failures of the first two downloads are ignored. Any failure from the user file
			// onward throws to the caller and stops the remaining downloads. Each successful
			// download is followed by a 100 ms pause, and a normal return is always true.
			try
			{
				remote_path = "ftp://" + ip + Directories.FTP_ROOT + RLS3060Names.FILENAME_SEARCH_INFO;
				local_path = Directories.SETTINGS + RLS3060Names.FILENAME_SEARCH_INFO;
				GetFile(remote_path, local_path, true);
				System.Threading.Thread.Sleep(100);
			}
			catch { }
			try
			{
				/// 初期領域設定ファイル取得
				remote_path = "ftp://" + ip + Directories.FTP_ROOT + RLS3060Names.FILENAME_SEARCH_INIT;
				local_path = Directories.SETTINGS + RLS3060Names.FILENAME_SEARCH_INIT;
				GetFile(remote_path, local_path, true);
				System.Threading.Thread.Sleep(100);
			}
			catch { }

			/// ユーザコンフィグファイル取得
			remote_path = "ftp://" + ip + Directories.FTP_ROOT + RLS3060Names.FILENAME_SEARCH_USER_CONF;
			local_path = Directories.SETTINGS + RLS3060Names.FILENAME_SEARCH_USER_CONF;
			GetFile(remote_path, local_path, true);
			System.Threading.Thread.Sleep(100);

			/// カスタムコンフィグファイル取得
			remote_path = "ftp://" + ip + Directories.FTP_ROOT + RLS3060Names.FILENAME_SEARCH_CUSTOM_CONF;
			local_path = Directories.SETTINGS + RLS3060Names.FILENAME_SEARCH_CUSTOM_CONF;
			GetFile(remote_path, local_path, true);
			System.Threading.Thread.Sleep(100);

			/// 自動エリア調整マスク1
			remote_path = "ftp://" + ip + Directories.FTP_ROOT + RLS3060Names.FILENAME_SEARCH_MASK1;
			local_path = Directories.SETTINGS + RLS3060Names.FILENAME_SEARCH_MASK1;
			GetFile(remote_path, local_path, true);
			System.Threading.Thread.Sleep(100);

			/// 自動エリア調整マスク2
			remote_path = "ftp://" + ip + Directories.FTP_ROOT + RLS3060Names.FILENAME_SEARCH_MASK2;
			local_path = Directories.SETTINGS + RLS3060Names.FILENAME_SEARCH_MASK2;
			GetFile(remote_path, local_path, true);
			System.Threading.Thread.Sleep(100);

			/// 自動エリア調整マスク3
			remote_path = "ftp://" + ip + Directories.FTP_ROOT + RLS3060Names.FILENAME_SEARCH_MASK3;
			local_path = Directories.SETTINGS + RLS3060Names.FILENAME_SEARCH_MASK3;
			GetFile(remote_path, local_path, true);
			System.Threading.Thread.Sleep(100);

			/// 自動エリア調整マスク4
			remote_path = "ftp://" + ip + Directories.FTP_ROOT + RLS3060Names.FILENAME_SEARCH_MASK4;
			local_path = Directories.SETTINGS + RLS3060Names.FILENAME_SEARCH_MASK4;
			GetFile(remote_path, local_path, true);

			return true;
		}

		/// <summary>
		/// 検知器へ設定ファイルをアップロードする
		/// </summary>
		protected virtual void UploadSettingFiles()
		{
			/// 領域設定ファイル
			string remote_path = "ftp://" + _config.IP.ToString() + Directories.FTP_CONFTEST + RLS3060Names.FILENAME_SEARCH_INFO;
			// Uploads go to the conftest folder, not the FTP root that downloads read from. The
			// first failure throws and stops the remaining uploads.
			string local_path = Directories.SETTINGS + RLS3060Names.FILENAME_SEARCH_INFO;
			UploadFile(remote_path, local_path, true);
			System.Threading.Thread.Sleep(100);

			/// 初期領域設定ファイル
			remote_path = "ftp://" + _config.IP.ToString() + Directories.FTP_CONFTEST + RLS3060Names.FILENAME_SEARCH_INIT;
			local_path = Directories.SETTINGS + RLS3060Names.FILENAME_SEARCH_INIT;
			UploadFile(remote_path, local_path, true);
			System.Threading.Thread.Sleep(100);

			/// ユーザコンフィグファイル
			remote_path = "ftp://" + _config.IP.ToString() + Directories.FTP_CONFTEST + RLS3060Names.FILENAME_SEARCH_USER_CONF;
			local_path = Directories.SETTINGS + RLS3060Names.FILENAME_SEARCH_USER_CONF;
			UploadFile(remote_path, local_path, true);
			System.Threading.Thread.Sleep(100);

			/// カスタムコンフィグファイル
			remote_path = "ftp://" + _config.IP.ToString() + Directories.FTP_CONFTEST + RLS3060Names.FILENAME_SEARCH_CUSTOM_CONF;
			local_path = Directories.SETTINGS + RLS3060Names.FILENAME_SEARCH_CUSTOM_CONF;
			UploadFile(remote_path, local_path, true);
			System.Threading.Thread.Sleep(100);

			/// 自動エリア調整マスク1
			remote_path = "ftp://" + _config.IP.ToString() + Directories.FTP_CONFTEST + RLS3060Names.FILENAME_SEARCH_MASK1;
			local_path = Directories.SETTINGS + RLS3060Names.FILENAME_SEARCH_MASK1;
			UploadFile(remote_path, local_path, true);
			System.Threading.Thread.Sleep(100);

			/// 自動エリア調整マスク2
			remote_path = "ftp://" + _config.IP.ToString() + Directories.FTP_CONFTEST + RLS3060Names.FILENAME_SEARCH_MASK2;
			local_path = Directories.SETTINGS + RLS3060Names.FILENAME_SEARCH_MASK2;
			UploadFile(remote_path, local_path, true);
			System.Threading.Thread.Sleep(100);

			/// 自動エリア調整マスク3
			remote_path = "ftp://" + _config.IP.ToString() + Directories.FTP_CONFTEST + RLS3060Names.FILENAME_SEARCH_MASK3;
			local_path = Directories.SETTINGS + RLS3060Names.FILENAME_SEARCH_MASK3;
			UploadFile(remote_path, local_path, true);
			System.Threading.Thread.Sleep(100);

			/// 自動エリア調整マスク4
			remote_path = "ftp://" + _config.IP.ToString() + Directories.FTP_CONFTEST + RLS3060Names.FILENAME_SEARCH_MASK4;
			local_path = Directories.SETTINGS + RLS3060Names.FILENAME_SEARCH_MASK4;
			UploadFile(remote_path, local_path, true);
		}

		/// <summary>
		/// 検知器へネットワーク設定ファイルをアップロードする
		/// </summary>
		protected virtual void UploadNetoworkSettingFiles()
		{
			/// インターフェイス設定ファイル
			string remote_path = "ftp://" + _config.IP.ToString() + Directories.FTP_ROOT + RLS3060Names.FILENAME_NETWORK_INTERFACES;
			// Network files go back to the FTP root they were downloaded from.
			string local_path = Directories.SETTINGS + RLS3060Names.FILENAME_NETWORK_INTERFACES;
			UploadFile(remote_path, local_path, true);

			/// ネットワークゲートウェイ設定ファイル
			remote_path = "ftp://" + _config.IP.ToString() + Directories.FTP_ROOT + RLS3060Names.FILENAME_NETWORK_GATEWAY;
			local_path = Directories.SETTINGS + RLS3060Names.FILENAME_NETWORK_GATEWAY;
			UploadFile(remote_path, local_path, true);
		}

		/// <summary>
		/// 検知器にFTPでファイルをアップロードする
		/// </summary>
		/// <param name="remote_path">
		/// アップロード先パス
		/// </param>
		/// <param name="local_path">
		/// アップロード元パス
		/// </param>
		/// <param name="binary">
		/// バイナリ形式の場合、true
		/// </param>
		protected virtual void UploadFile(string remote_path, string local_path, bool binary)
		{
			FtpWebRequest request = (FtpWebRequest)WebRequest.Create(new Uri(remote_path));
			request.Proxy = null;
			request.Credentials = new NetworkCredential(_ftpID, _ftpPasswd);
			request.Method = WebRequestMethods.Ftp.UploadFile;
			request.KeepAlive = false;
			// Each request has a 3000 ms timeout, and FileMode.Open below requires the local file
			// to exist.
			request.Timeout = 3000;
			request.UseBinary = binary;
			request.UsePassive = true;
			request.CachePolicy = new RequestCachePolicy(RequestCacheLevel.NoCacheNoStore);

			using (Stream s = request.GetRequestStream())
			{
				using (FileStream fs = new FileStream(local_path, FileMode.Open, FileAccess.Read))
				{
					byte[] buff = new byte[1024];
					while (true)
					{
						int readSize = fs.Read(buff, 0, buff.Length);
						if (readSize == 0)
						{
							break;
						}

						s.Write(buff, 0, readSize);
					}
				}
			}
			// The response is read only after the upload stream is closed; that completes the
			// transfer, and a failure status throws here.
			using (FtpWebResponse resp = (FtpWebResponse)request.GetResponse())
			{
			}
		}
		#endregion
		#region イベント
		protected virtual void OnPluginSuccessEvent(string message)
		{
			// Each On… helper raises its event only when a handler is attached.
			if (Success != null)
			{
				Success(this, new PluginSuccessEvent(message));
			}
		}
		protected virtual void OnPluginFailedEvent(string message)
		{
			if (Failed != null)
			{
				Failed(this, new PluginFailedEvent(message));
			}
		}
		protected virtual void OnPluginIncompatibleEvent(string message)
		{
			if (Incompatible != null)
			{
				Incompatible(this, new PluginIncompatibleEvent(message));
			}
		}
		protected virtual void OnRecordDataUpdated(byte[] data)
		{
			if (RecordDataUpdated != null)
			{
				// Delivers the bytes built by MakeRecordData to the host.
				RecordDataUpdated(this, new RecordDataUpdatedEvent(data));
			}
		}
		protected virtual void OnRefreshView()
		{
			if (RefreshView != null)
			{
				// Raised by the AC handler after each complete RD and HA cycle, and by playback.
				RefreshView(this, new RefreshViewEvent());
			}
		}

		protected virtual void OnRefreshParamView()
		{
			if (RefreshParamView != null)
			{
				RefreshParamView(this, new RefreshParamViewEvent());
			}
		}

		protected virtual void OnSetBlinkDetectLED(byte no, string text, Color color)
		{
			if (SetBlinkDetectLED != null)
			{
				// Sets the label and colour of one detection LED; no is a single-bit mask.
				SetBlinkDetectLED(this, new SetBlinkDetectLEDEvent(no, text, color));
			}
		}
		protected virtual void OnBlinkDetectLED(byte status, bool sound)
		{
			if (BlinkDetectLED != null)
			{
				// status is the area bit mask built in MOReceiveProc; sound is true while alerting
				// and false when switching off.
				BlinkDetectLED(this, new BlinkDetectLEDEvent(status, sound));
			}
		}
		protected virtual void OnChangeNetwork(string mainCurIP, string subCurIP, string mainNewIP, string subNewIP)
		{
			if (ChangeNetwork != null)
			{
				ChangeNetwork(this, new ChangeNetworkEvent(mainCurIP, subCurIP, mainNewIP, subNewIP));
			}
		}
		protected virtual void OnChangePassword(string id, string password)
		{
			if (ChangePassword != null)
			{
				ChangePassword(this, new ChangePasswordEvent(id, password));
			}
		}
		protected virtual void OnAuthFailed(bool id, bool passwd)
		{
			if (AuthFailed != null)
			{
				AuthFailed(this, new AuthFailedEvent(id, passwd));
			}
		}
		protected virtual void OnPlayFormClosed()
		{
			if (PlayFormClosed != null)
			{
				PlayFormClosed(this, new PlayFormClosedEvent());
			}
		}

		protected virtual void OnSetMaskingList(string[] list, int index)
		{
			if (SetMaskingList != null)
			{
				SetMaskingList(this, new SetMaskingListEvent(list, index));
			}
		}
		protected virtual void OnExecuteAreaSet()
		{
			if (ExecuteAreaSet != null)
			{
				ExecuteAreaSet(this, new ExecuteAreaSetEvent());
			}
		}

		#endregion
		/// <summary>
		/// With enable other than 0, hands the data saved by SaveData so far to RecordDataUpdated
		/// and returns its length in bytes; otherwise returns 0.
		/// </summary>
		public int GetRecordData(int enable)
		{
			// Returns data only after SaveData has allocated the buffer; before that, and for
			// enable 0, the result is 0.
			if (enable == 0 || _saveData == null)
			{
				return 0;
			}
			byte[] data = MakeRecordData();
			OnRecordDataUpdated(data);
			return data.Length;
		}

		/// <summary>
		/// レコードデータの生成
		/// The saved scans as comma-separated text: RD distances, then L1 levels. With
		/// SaveFormatStepisColumn each line is one scan ("RD", counter, [layer,] one value per
		/// step); otherwise each line is one step (step number, one value per scan) under header
		/// lines of kind, counter and, with SaveLayerNumber, layer.
		/// </summary>
		/// <returns>レコードデータ</returns>
		protected byte[] MakeRecordData()
		{
			System.Collections.Generic.List<string> kinds = new System.Collections.Generic.List<string>();
			System.Collections.Generic.List<int> counters = new System.Collections.Generic.List<int>();
			System.Collections.Generic.List<Array> values = new System.Collections.Generic.List<Array>();
			// All RD entries come first and all L1 entries after them; an entry whose array was
			// never filled is skipped.
			for (int kind = 0; kind < 2; kind++)
			{
				for (int i = 0; i < _saveDataCount; i++)
				{
					Array data = kind == 0 ? (_saveSetting.SaveRDEnable ? (Array)_saveData[i].Distance : null)
										   : (_saveSetting.SaveL1Enable ? (Array)_saveData[i].Level : null);
					if (data != null)
					{
						kinds.Add(kind == 0 ? "RD" : "L1");
						counters.Add(_saveData[i].Counter);
						values.Add(data);
					}
				}
			}

			StringBuilder sb = new StringBuilder();
			if (_saveSetting.SaveFormatStepisColumn)
			{
				for (int i = 0; i < values.Count; i++)
				{
					// Scan-per-line example: an RD scan with counter 0 and values 1200 and 1210,
					// with the layer flag on, gives "RD,0,0,1200,1210".
					sb.Append(kinds[i]).Append(',').Append(counters[i]);
					if (_saveSetting.SaveLayerNumber)
					{
						sb.Append(",0");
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
				// Step-per-line example: two scans with RD and L1 and the layer flag on give the
				// header lines "Kind,RD,RD,L1,L1", "Counter,0,1,0,1" and "Layer,0,0,0,0".
				sb.Append("Kind,").Append(string.Join(",", kinds)).Append("\r\n");
				sb.Append("Counter,").Append(string.Join(",", counters)).Append("\r\n");
				if (_saveSetting.SaveLayerNumber)
				{
					sb.Append("Layer,").Append(string.Join(",", Enumerable.Repeat("0", values.Count))).Append("\r\n");
				}
				// Rows run to the longest array, and shorter arrays give empty cells.
				int steps = values.Count == 0 ? 0 : values.Max(v => v.Length);
				for (int j = 0; j < steps; j++)
				{
					// Step numbers start at the stored AreaConfig.StartStep, so an AC response
					// must have been stored.
					sb.Append((long)_rls3060Data.AreaConfig.StartStep + j);
					foreach (Array v in values)
					{
						sb.Append(',').Append(j < v.Length ? v.GetValue(j) : "");
					}
					sb.Append("\r\n");
				}
			}
			// Encoded as ASCII bytes for the file or the host.
			return Encoding.ASCII.GetBytes(sb.ToString());
		}
		/// <summary>
		/// タイムアウトプロシージャ
		/// </summary>
		/// <param name="command">タイムアウトしたコマンド</param>
		protected virtual void CommandTimeoutProc(string command)
		{
			// Disconnects first and then raises Failed without a null check.
			DisConnect();
			Failed(this, new PluginFailedEvent(RLS3060CustomRes.MESSAGE_COMMAND_TIMEOUT));
		}

		/// <summary>
		/// 応答データがない時のプロシージャ
		/// </summary>
		protected virtual void ResponseNoDataProc()
		{
			// A response without data is handled like a timeout: disconnect, then the same failure
			// message.
			DisConnect();
			Failed(this, new PluginFailedEvent(RLS3060CustomRes.MESSAGE_COMMAND_TIMEOUT));
		}

		/// <summary>
		/// ポートが使用中だった場合、ダイアログを表示する
		/// </summary>
		/// <param name="message">エラーメッセージ</param>
		protected virtual void PortIsUsedProc(string message)
		{
			// Raises Failed without a null check.
			Failed(this, new PluginFailedEvent(message));
		}

		/// <summary>
		/// 受信データのプロシージャ
		/// </summary>
		/// <param name="response">受信データ</param>
		protected virtual void ResponseReceiveProc(RLS3060Response response)
		{
		}

		/// <summary>
		/// バージョンチェック
		/// </summary>
		/// <param name="version">検知器から受け取ったバージョン</param>
		/// <returns>チェックを通過した場合、true</returns>
		protected virtual bool IsConfirmVersion(string version)
		{
			try
			{
				// The version is the text after the first space, and its major number is before
				// the first dot. "name 8.1.0" gives 8 and passes, "name 6.2" gives 6 and fails.
				// With no space the whole string is parsed.
				int index = version.IndexOf(' ');
				index++;
				string fv = version.Substring(index);
				string[] fvParts = fv.Split('.');
				// Any parse error also returns false. Only success sets _versionCheck, and a
				// failure never clears it.
				if (int.Parse(fvParts[0]) < 7)
				{
					return false;
				}
				_versionCheck = true;
				return true;
			}
			catch
			{
				return false;
			}
		}
		/// <summary>
		/// バーションデータ受け取った際、処理
		/// </summary>
		protected virtual void VRReceiveProc(RLS3060VRResponse response)
		{
			// VRConfig is stored before the check, so SerialNo and the recording header have data
			// even when the version is rejected.
			_rls3060Data.VRConfig = (VRConfigure)(response.Config.Clone());
			if (IsConfirmVersion(response.Config.Version) == false)
			{
				OnPluginFailedEvent(RLS3060CustomRes.MESSAGE_DETECTOR_VERSION_INVALID);
				return;
			}

			//	SensorTypeに合わせてプラグインを選択する
			if (_detectorSetting == null)
			{
				// Every plugin is instantiated. Each whose model name occurs in the product string
				// is assigned and gets handlers, so the last match is the one kept. Matching uses
				// Contains, so a shorter model name also matches longer product strings.
				foreach (PluginInfo pluginInfo in _pluginInfos.PluginInfoList)
				{
					ILaserDetectorSetting setting = pluginInfo.CreateInstance<ILaserDetectorSetting>();
					if (response.Config.Product.Contains(setting.ProductModel))
					{
						_detectorSetting = setting;
						_detectorSetting.Unit = Unit;
						_detectorSetting.Version = _rls3060Data.VRConfig.Version;

						_versionInfo = new VersionInfo(_rls3060Data.VRConfig.Version);

						_detectorSetting.Save += (sender, e) =>
						{
							/// 検知器へ設定ファイルをアップロード
							UploadSettingFiles();

							/// ネットワーク/検知設定真
							_rls3060Client.SendCommand(BitConverter.GetBytes(RLS3060Commands.CM_TST_ALL), false);
							Thread.Sleep(500);

							/// 保存
							_rls3060Client.SendCommand(BitConverter.GetBytes(RLS3060Commands.CM_SVE_CONF), false);

							if (e.DetectionSetting
							  || e.IOSetting)
							{
								/// プロセスウィドウ表示
								ShowProgressWindow(RLS3060CustomRes.PROGRESS_TITLE_SAVE
													  , RLS3060CustomRes.PROGRESS_MESSAGE_SAVE
													  , 10
													  , 30000);
							}
							if (e.NeedAreaSet)
							{
								OnExecuteAreaSet();
							}
						};
						_detectorSetting.UpdateSettingData += (sender, e) =>
						{
							lock (_lockObject)
							{
								// Builds a snapshot for the setting plugin under the lock from the
								// latest distances and moving objects. AreaConfig, Distance and
								// MOs must all be stored, and Distance may hold at most EndStep −
								// StartStep + 1 values.
								MapData mapData = new MapData();

								mapData.MapMeasureDt[0] = new MapMeasureData();
								mapData.MapMeasureDt[0].Distance = new int[_rls3060Data.AreaConfig.EndStep - _rls3060Data.AreaConfig.StartStep + 1];
								foreach (var item in _rls3060Data.Distance.Select((v, i) => new { index = i, value = v }))
								{
									mapData.MapMeasureDt[0].Distance[item.index] = item.value;
								}

								mapData.MapDetectorSt = new MapDetectorSetting();
								mapData.MapDetectorSt.ActiveStep = mapData.MapMeasureDt[0].Distance.Length;

								mapData.MOCount = _rls3060Data.MOs.Length;
								mapData.MapMODt = new MapMOData[mapData.MOCount];
								foreach (var item in _rls3060Data.MOs.Select((v, i) => new { index = i, value = v }))
								{
									mapData.MapMODt[item.index] = new MapMOData();
									mapData.MapMODt[item.index].CurrentX = item.value.X;
									mapData.MapMODt[item.index].CurrentY = item.value.Y;
									mapData.MapMODt[item.index].OriginalX = item.value.XOrigin;
									mapData.MapMODt[item.index].OriginalY = item.value.YOrigin;
									mapData.MapMODt[item.index].Size = (int)item.value.Size;
									mapData.MapMODt[item.index].Status = item.value.Hi;
									mapData.MapMODt[item.index].Step = (int)item.value.Step;
									mapData.MapMODt[item.index].Area = item.value.DivArea;
								}

								_detectorSetting.SensingMapData = mapData;
							}
						};
					}
				}// foreach (PluginInfo pluginInfo in _pluginInfos.PluginInfoList)
				if (_detectorSetting == null)
				{
					Failed(this, new PluginFailedEvent(RLS3060CustomRes.MESSAGE_MODEL_INVALID));
					return;
				}
			}// if (_detectorSetting == null)

			// 初回の認証チェック
			if(_isCheckAuthed == false)
			{
				try
				{
					// 初期エリアファイルが無ければ認証OK
					string remote_path = "ftp://" + _config.IP + Directories.FTP_ROOT + RLS3060Names.FILENAME_SEARCH_INIT;
					string local_path = Directories.SETTINGS + RLS3060Names.FILENAME_SEARCH_INIT;
					// A successful download of the initial-area file counts as area set. A
					// WebException with NotLoggedIn reports bad credentials and returns before
					// _isCheckAuthed is set, so the next version response retries. Any other
					// failure counts as not set.
					GetFile(remote_path, local_path, true);
					IsAreaSet = true;
				}
				catch (WebException e)
				{
					// エリアファイルある場合、認証句確認をFtpStatusCodeの返却で判定する
					FtpWebResponse ftpResponse = e.Response as FtpWebResponse;
					if (ftpResponse != null
						&& ftpResponse.StatusCode == FtpStatusCode.NotLoggedIn)
					{
						OnAuthFailed(false, true);
						return;
					}

					IsAreaSet = false;
				}
				catch
				{
					IsAreaSet = false;
				}

				// Repeats every 5000 ms until DisConnect removes it.
				_timer.Add((object)TimerNo.UPDATE_PARAM, 5000, true);
			}
			_isCheckAuthed = true;

			// Every accepted version response reports success and rebuilds the info table with
			// model, version and IP address.
			OnPluginSuccessEvent("");

			DetectorInfo.Clear();
			AddDetectorInfoList(RLS3060CustomRes.INFO_MODEL, _rls3060Data.VRConfig.Product);
			AddDetectorInfoList(RLS3060CustomRes.INFO_VERSION, _rls3060Data.VRConfig.Version);
			AddDetectorInfoList(RLS3060CustomRes.INFO_IPADDRESS, _config.IP.ToString());
		}

		protected virtual void PRReceiveProc(RLS3060PRResponse response)
		{
            // Configuration responses are stored as Clone results, while scan arrays in the
            // handlers below are stored by reference.
            _rls3060Data.UrgParam = (URGParam)(response.Param.Clone());
		}
		protected virtual void ACReceiveProc(RLS3060ACResponse response)
		{
			_rls3060Data.AreaConfig = (AreaConfiguration)(response.AreaConfig.Clone());
		}

		protected virtual void CDReceiveProc(RLS3060CDResponse response)
		{
			_rls3060Data.CDConfig = (CDConfigure)(response.Config.Clone());
			// Rebuilding the parameter rows reads AreaConfig, so an AC response must have been
			// stored before the first CD response.
			AddDetectorParamLists();
		}

		protected virtual void CTReceiveProc(RLS3060CTResponse response)
		{
			_rls3060Data.CTConfig = (CTConfigure)(response.Config.Clone());

			if (_rls3060Data.VRConfig != null)
			{
				if (_rls3060Data.VRConfig.Product.Contains("RLS-3060SH"))
				{
					if (_maskListUpdated == false)
					{
						// For products matched by the name test above, the masking list is sent
						// once per connection, when the file selected in CT differs from the one
						// last reported by DM. Select 3 gives index 2, and select 0 gives index 0.
						if (_rls3060Data.MaskSelect != response.Config.DMaskFileSelect)
						{
							string[] list = { "No.1", "No.2", "No.3", "No.4" };
							if (response.Config.DMaskFileSelect > 0)
							{
								OnSetMaskingList(list, response.Config.DMaskFileSelect - 1);
							}
							else
							{
								OnSetMaskingList(list, 0);
							}
							_maskListUpdated = true;
						}// if(_rls3060Data.MaskSelect != response.Config.DMaskFileSelect)
					}// if (_maskListUpdated == false)
				}// if (_rls3060Data.VRConfig.Product.Contains(

			}
		}

		protected virtual void RDReceiveProc(RLS3060RDResponse response)
		{
            // Each scan replaces the previous array; GetAreaBitmap uses it only if its length
            // matches the active step count.
            _rls3060Data.Distance = response.Distance;
        }

		protected virtual void LVReceiveProc(RLS3060LVResponse response)
		{
			_rls3060Data.Level = response.Level;
		}

		protected virtual void HAReceiveProc(RLS3060HAResponse response)
		{
			_rls3060Data.DetectionArea = response.Distance;
		}

		protected virtual void IAReceiveProc(RLS3060IAResponse response)
		{
			_rls3060Data.InitialScanArea = response.Distance;
		}

		protected virtual void MOReceiveProc(RLS3060MOResponse response)
		{
			byte ledIndicator = 0x00;

			// The array is sized by MOCnt, and the first MOCnt received records are copied.
			_rls3060Data.MOs = new MOData[response.MOCnt];
			for (int i = 0; i < response.MOCnt; i++)
			{
				//MO情報内容はコピーして、参照エラーが出ないように管理する
				_rls3060Data.MOs[i] = (MOData)response.MOs[i].Clone();

				//エリア判定LEDの状態を設定
				if (_rls3060Data.MOs[i].Hi == 1)
				{
                    if(_rls3060Data.MOs[i].DivArea == 1)
                    {
						ledIndicator |= 0x01;
					}
					else if (_rls3060Data.MOs[i].DivArea == 5)
					{
						ledIndicator |= 0x02;
					}
					else if (_rls3060Data.MOs[i].DivArea == 0)
					{
						ledIndicator |= 0x04;
					}
					else if (_rls3060Data.MOs[i].DivArea == 4)
					{
						ledIndicator |= 0x08;
					}
					else if (_rls3060Data.MOs[i].DivArea == 2)
					{
						ledIndicator |= 0x10;
					}
					else if (_rls3060Data.MOs[i].DivArea == 6)
					{
						ledIndicator |= 0x20;
					}
					else if (_rls3060Data.MOs[i].DivArea == 3)
					{
						ledIndicator |= 0x40;
					}
					else if (_rls3060Data.MOs[i].DivArea == 7)
					{
						ledIndicator |= 0x80;
					}
				}
			}

			//エリア判定LEDの発報時間を計測し、定時パース(1000mS)で消灯するように制御
			if (_prev_ledstatus == 0x00
			  && ledIndicator != 0x00)
			{
				// Beeps only on the change from no alert to some alert.
				SystemSounds.Beep.Play();
			}

			if (ledIndicator != 0x00)
			{
				//発報中
				if (_prev_ledstatus != ledIndicator)
				{
					// The LEDs are updated with sound only when the set of alerting areas changes.
					OnBlinkDetectLED(ledIndicator, true);
				}
			}
			else
			{
				//非発報中
				//前回発報データがある場合、時間の計測を行う
				if (_prev_ledstatus != 0x00)
				{
					// The first empty response after an alert records the time. Later empty
					// responses switch the LEDs off once at least 1000 ms have passed, for example
					// 1.25 s gives 1250, and they keep sending the off event after that.
					_ledOffTime = DateTime.Now;
				}
				else
				{
					TimeSpan ts = DateTime.Now - _ledOffTime;
					int ms = ts.Duration().Seconds * 1000 + ts.Duration().Milliseconds;
					if (ms >= 100 * 10)
					{
						OnBlinkDetectLED(ledIndicator, false);
					}
				}
			}
			_prev_ledstatus = ledIndicator;
		}

		protected virtual void DMReceiveProc(RLS3060DMResponse response)
		{
            _rls3060Data.MaskSelect = response.SelectNo;
            // The mask array is stored by reference and later drawn by GetAreaBitmap.
            _rls3060Data.MaskArea = response.Data;
		}
		protected void RECReceiveProc(EventCode eventcode)
		{
			// Shown on the map until CLEAR_REC blanks it.
			_rls3060Data.EventCode = eventcode.Code;
		}
		/// <summary>
		/// One scan's distances into the save buffer; the last scan asked for writes the file.
		/// </summary>
		protected void RDDataToSaveBuffer(RLS3060RDResponse response)
		{
			// The slot index is also the counter. With SaveCount 3, slots 0, 1 and 2 fill, and the
			// third write saves the file.
			_saveData[_saveDataCount].Counter = _saveDataCount;
			_saveData[_saveDataCount].Distance = response.Distance;
			_saveDataCount++;
			if (_saveDataCount >= _saveSetting.SaveCount)
			{
				SaveBufferToFile();
			}
		}

		/// <summary>
		/// One scan's levels into the save buffer. When RD is saved too, the levels join the
		/// entry that the next RD fills and RD counts the scans.
		/// </summary>
		protected void LVDataToSaveBuffer(RLS3060LVResponse response)
		{
			_saveData[_saveDataCount].Level = response.Level;
			if (_saveSetting.SaveRDEnable == false)
			{
				// With only level saving on, levels count the scans themselves.
				_saveData[_saveDataCount].Counter = _saveDataCount;
				_saveDataCount++;
				if (_saveDataCount >= _saveSetting.SaveCount)
				{
					SaveBufferToFile();
				}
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
			// A relative path resolves against the current working directory. Timestamped names
			// have one-second resolution, so two saves in the same second append to the same file.
			string path = _saveSetting.SaveSameFile ? "SaveData.csv"
					  : string.Format("SaveData_{0}.csv", DateTime.Now.ToString("yyyyMMddHHmmss"));
			using (FileStream fs = new FileStream(path, FileMode.Append))
			{
				fs.Write(data, 0, data.Length);
			}
			// The buffer and its count are kept, so GetRecordData can still return them after the
			// file is written.
			_saveSetting.SaveCount = 0;
		}
		protected void AddDetectorInfoList(string name, string val)
		{
			// A new name is appended at the end; an existing name keeps its place and gets the new
			// value.
			if (DetectorInfo.Find(name) == null)
			{
				DetectorInfo.Add(name, val);
			}
			else
			{
				DetectorInfo.ChangeValue(name, val);
			}
		}
		protected void RemoveDetectorInfoList(string name)
		{
			// Removing a name that is not present does nothing.
			if (DetectorInfo.Find(name) != null)
			{
				DetectorInfo.Remove(name);
			}
		}
		protected void AddDetectorParamList(string name, string val)
		{
			if (DetectorParam.Find(name) == null)
			{
				DetectorParam.Add(name, val);
			}
			else
			{
				DetectorParam.ChangeValue(name, val);
			}
		}
		protected void RemoveDetectorParamList(string name)
		{
			if (DetectorParam.Find(name) != null)
			{
				DetectorParam.Remove(name);
			}
		}

		protected void AddDetectorParamLists()
		{

			// Requires stored CDConfig and AreaConfig; CTConfig, VRConfig, _versionInfo and
			// _recordData are tested before use. A situation mode whose alert type matches no
			// branch leaves the row's previous value.
			switch (_rls3060Data.CDConfig.SituationMode)
			{
				case (byte)SituationMode.IndoorMode:
					AddDetectorParamList(RLS3060CustomRes.PARAM_STATE_SETTING_SITUATION, RLS3060CustomRes.PARAM_STATE_SETTING_SITUATION_INDOOR);
					break;
				case (byte)SituationMode.IndoorModeWithFenceAlertSetting:
					if (_rls3060Data.AreaConfig.AlertType == (byte)AlertType.Fence)
					{
						AddDetectorParamList(RLS3060CustomRes.PARAM_STATE_SETTING_SITUATION, RLS3060CustomRes.PARAM_STATE_SETTING_SITUATION_INDOOR_FENCE);
					}
					else if (_rls3060Data.AreaConfig.AlertType == (byte)AlertType.Standing)
					{
						AddDetectorParamList(RLS3060CustomRes.PARAM_STATE_SETTING_SITUATION, RLS3060CustomRes.PARAM_STATE_SETTING_SITUATION_INDOOR_LOITERING);
					}
					break;
				case (byte)SituationMode.IndoorModecCeilingSetting:
					AddDetectorParamList(RLS3060CustomRes.PARAM_STATE_SETTING_SITUATION, RLS3060CustomRes.PARAM_STATE_SETTING_SITUATION_INDOOR_CEILING);
					break;
				case (byte)SituationMode.OutdoorOrStandardMode:
				case (byte)SituationMode.OutdoorOrStandardModePrioritizeDetection:
				case (byte)SituationMode.OutdoorOrStandardModePrioritizeEnvironment:
					if (_rls3060Data.AreaConfig.AlertType == (byte)AlertType.Normal
					  || _rls3060Data.AreaConfig.AlertType == (byte)AlertType.VerticalLine
					  || _rls3060Data.AreaConfig.AlertType == (byte)AlertType.FourArea)
					{
						AddDetectorParamList(RLS3060CustomRes.PARAM_STATE_SETTING_SITUATION, RLS3060CustomRes.PARAM_STATE_SETTING_SITUATION_OUTDOOR);
					}
					else if (_rls3060Data.AreaConfig.AlertType == (byte)AlertType.Fence)
					{
						AddDetectorParamList(RLS3060CustomRes.PARAM_STATE_SETTING_SITUATION, RLS3060CustomRes.PARAM_STATE_SETTING_SITUATION_OUTDOOR_FENCE);
					}
					else if (_rls3060Data.AreaConfig.AlertType == (byte)AlertType.Standing)
					{
						AddDetectorParamList(RLS3060CustomRes.PARAM_STATE_SETTING_SITUATION, RLS3060CustomRes.PARAM_STATE_SETTING_SITUATION_OUTDOOR_LOITERING);
					}
					break;
				case (byte)SituationMode.VehicleMode:
					AddDetectorParamList(RLS3060CustomRes.PARAM_STATE_SETTING_SITUATION, RLS3060CustomRes.PARAM_STATE_SETTING_SITUATION_OUTDOOR_VEHICLE);
					break;
				case (byte)SituationMode.OutdoorModeWithFenceAlertSetting:
				case (byte)SituationMode.OutdoorModeWithFenceAlertSettingPrioritizeDetection:
					if (_rls3060Data.AreaConfig.AlertType == (byte)AlertType.Fence)
					{
						AddDetectorParamList(RLS3060CustomRes.PARAM_STATE_SETTING_SITUATION, RLS3060CustomRes.PARAM_STATE_SETTING_SITUATION_OUTDOOR_FENCE);
					}
					else if (_rls3060Data.AreaConfig.AlertType == (byte)AlertType.Standing)
					{
						AddDetectorParamList(RLS3060CustomRes.PARAM_STATE_SETTING_SITUATION, RLS3060CustomRes.PARAM_STATE_SETTING_SITUATION_OUTDOOR_LOITERING);
					}
					break;
				default:
					break;
			}

			// Only the vertical-line, Normal and four-area alert types set the detection area row;
			// other types leave it unchanged.
			switch (_rls3060Data.AreaConfig.AlertType)
			{
				case (byte)AlertType.VerticalLine:
					AddDetectorParamList(RLS3060CustomRes.PARAM_DETECTION_AREA, RLS3060CustomRes.PARAM_ALERTTYPE_VERTICAL);
					break;
				case (byte)AlertType.Normal:
					AddDetectorParamList(RLS3060CustomRes.PARAM_DETECTION_AREA, "H1");
					break;
				case (byte)AlertType.FourArea:
					AddDetectorParamList(RLS3060CustomRes.PARAM_DETECTION_AREA, "H2");
					break;
				default:
					break;
			}

			// Sensitivity and object size values outside the three known levels leave their rows
			// unchanged.
			switch (_rls3060Data.AreaConfig.DetectSens)
			{
				case (byte)DetectSens.High:
					AddDetectorParamList(RLS3060CustomRes.PARAM_SENSITIVITY, RLS3060CustomRes.PARAM_SENSITIVITY_HIGH);
					break;
				case (byte)DetectSens.Middle:
					AddDetectorParamList(RLS3060CustomRes.PARAM_SENSITIVITY, RLS3060CustomRes.PARAM_SENSITIVITY_MIDDLE);
					break;
				case (byte)DetectSens.Low:
					AddDetectorParamList(RLS3060CustomRes.PARAM_SENSITIVITY, RLS3060CustomRes.PARAM_SENSITIVITY_LOW);
					break;
				default:
					break;
			}

			switch (_rls3060Data.AreaConfig.ObjectSize)
			{
				case (byte)ObjectSize.Large:
					AddDetectorParamList(RLS3060CustomRes.PARAM_OBJECTSIZE, RLS3060CustomRes.PARAM_OBJECTSIZE_LARGE);
					break;
				case (byte)ObjectSize.Middle:
					AddDetectorParamList(RLS3060CustomRes.PARAM_OBJECTSIZE, RLS3060CustomRes.PARAM_OBJECTSIZE_MIDDLE);
					break;
				case (byte)ObjectSize.Small:
					AddDetectorParamList(RLS3060CustomRes.PARAM_OBJECTSIZE, RLS3060CustomRes.PARAM_OBJECTSIZE_SMALL);
					break;
				default:
					break;
			}

			// The environmental resistance row has three levels (off, on, enhanced), chosen from
			// the situation mode alone.
			switch (_rls3060Data.CDConfig.SituationMode)
			{
				case (byte)SituationMode.StandardMode:
				case (byte)SituationMode.VehicleMode:
				case (byte)SituationMode.IndoorMode:
				case (byte)SituationMode.IndoorModecCeilingSetting:
				case (byte)SituationMode.IndoorModeWithFenceAlertSetting:
					AddDetectorParamList(RLS3060CustomRes.PARAM_ENVIRONMENTAL_RESISTANCE, RLS3060CustomRes.PARAM_ENVIRONMENTAL_RESISTANCE_OFF);
					break;
				case (byte)SituationMode.OutdoorOrStandardMode:
				case (byte)SituationMode.OutdoorModeWithFenceAlertSettingPrioritizeDetection:
					AddDetectorParamList(RLS3060CustomRes.PARAM_ENVIRONMENTAL_RESISTANCE, RLS3060CustomRes.PARAM_ENVIRONMENTAL_RESISTANCE_ON);
					break;
				case (byte)SituationMode.OutdoorOrStandardModePrioritizeEnvironment:
				case (byte)SituationMode.OutdoorModeWithFenceAlertSetting:
					AddDetectorParamList(RLS3060CustomRes.PARAM_ENVIRONMENTAL_RESISTANCE, RLS3060CustomRes.PARAM_ENVIRONMENTAL_RESISTANCE_ENHANCED);
					break;
				default:
					break;
			}


			// Vertical-line mode takes auto adjustment from AutoRefresh and shows the height
			// limit. Four-area, fence and standing modes take it from the CT radius limit, where 0
			// means disabled. Every other type shows it as disabled. Lengths are millimetres, or
			// inches with one decimal in feet mode.
			if (_rls3060Data.AreaConfig.AlertType == (byte)AlertType.VerticalLine)
			{
				if (_rls3060Data.AreaConfig.AutoRefresh == 1)
				{
					AddDetectorParamList(RLS3060CustomRes.PARAM_AUTOAREAADJUSTMENT, RLS3060CustomRes.PARAM_ENABLE);
					if (Unit == (int)Units.FEET)
					{
						AddDetectorParamList(RLS3060CustomRes.PARAM_H_SEARCH_H_RADIUS_LIMIT, RLS3060CustomRes.PARAM_FOR_OTHER_ALERTTYPE);
						AddDetectorParamList(RLS3060CustomRes.PARAM_V_SEARCH_V_HEIGHT_LIMIT, UnitConverter.MiriMeterToInch(_rls3060Data.CDConfig.SearchVHeightLimit).ToString("0.0") + " inch");
					}
					else
					{
						AddDetectorParamList(RLS3060CustomRes.PARAM_H_SEARCH_H_RADIUS_LIMIT, RLS3060CustomRes.PARAM_FOR_OTHER_ALERTTYPE);
						AddDetectorParamList(RLS3060CustomRes.PARAM_V_SEARCH_V_HEIGHT_LIMIT, _rls3060Data.CDConfig.SearchVHeightLimit.ToString() + " mm");
					}
				}
				else
				{
					AddDetectorParamList(RLS3060CustomRes.PARAM_AUTOAREAADJUSTMENT, RLS3060CustomRes.PARAM_DISABLE);
					if (Unit == (int)Units.FEET)
					{
						AddDetectorParamList(RLS3060CustomRes.PARAM_H_SEARCH_H_RADIUS_LIMIT, RLS3060CustomRes.PARAM_FOR_OTHER_ALERTTYPE);
						AddDetectorParamList(RLS3060CustomRes.PARAM_V_SEARCH_V_HEIGHT_LIMIT, "0 inch");
					}
					else
					{
						AddDetectorParamList(RLS3060CustomRes.PARAM_H_SEARCH_H_RADIUS_LIMIT, RLS3060CustomRes.PARAM_FOR_OTHER_ALERTTYPE);
						AddDetectorParamList(RLS3060CustomRes.PARAM_V_SEARCH_V_HEIGHT_LIMIT, "0 mm");
					}
				}
			}
			else if (_rls3060Data.AreaConfig.AlertType == (byte)AlertType.FourArea
			  || _rls3060Data.AreaConfig.AlertType == (byte)AlertType.Fence
			  || _rls3060Data.AreaConfig.AlertType == (byte)AlertType.Standing)
			{
				if (_rls3060Data.CTConfig != null)
				{
					if (_rls3060Data.CTConfig.SearchHRadiusLimit == 0)
					{
						AddDetectorParamList(RLS3060CustomRes.PARAM_AUTOAREAADJUSTMENT, RLS3060CustomRes.PARAM_DISABLE);

						if (Unit == (int)Units.FEET)
						{
							AddDetectorParamList(RLS3060CustomRes.PARAM_H_SEARCH_H_RADIUS_LIMIT, "0 inch");
							AddDetectorParamList(RLS3060CustomRes.PARAM_V_SEARCH_V_HEIGHT_LIMIT, RLS3060CustomRes.PARAM_FOR_OTHER_ALERTTYPE);
						}
						else
						{
							AddDetectorParamList(RLS3060CustomRes.PARAM_H_SEARCH_H_RADIUS_LIMIT, "0 mm");
							AddDetectorParamList(RLS3060CustomRes.PARAM_V_SEARCH_V_HEIGHT_LIMIT, RLS3060CustomRes.PARAM_FOR_OTHER_ALERTTYPE);
						}
					}
					else
					{
						AddDetectorParamList(RLS3060CustomRes.PARAM_AUTOAREAADJUSTMENT, RLS3060CustomRes.PARAM_ENABLE);
						if (Unit == (int)Units.FEET)
						{
							AddDetectorParamList(RLS3060CustomRes.PARAM_H_SEARCH_H_RADIUS_LIMIT, UnitConverter.MiriMeterToInch(_rls3060Data.CTConfig.SearchHRadiusLimit).ToString("0.0") + " inch");
							AddDetectorParamList(RLS3060CustomRes.PARAM_V_SEARCH_V_HEIGHT_LIMIT, RLS3060CustomRes.PARAM_FOR_OTHER_ALERTTYPE);
						}
						else
						{
							AddDetectorParamList(RLS3060CustomRes.PARAM_H_SEARCH_H_RADIUS_LIMIT, _rls3060Data.CTConfig.SearchHRadiusLimit.ToString() + " mm");
							AddDetectorParamList(RLS3060CustomRes.PARAM_V_SEARCH_V_HEIGHT_LIMIT, RLS3060CustomRes.PARAM_FOR_OTHER_ALERTTYPE);
						}
					}
				}
				else
				{
					AddDetectorParamList(RLS3060CustomRes.PARAM_AUTOAREAADJUSTMENT, RLS3060CustomRes.PARAM_DISABLE);

					if (Unit == (int)Units.FEET)
					{
						AddDetectorParamList(RLS3060CustomRes.PARAM_H_SEARCH_H_RADIUS_LIMIT, "0 inch");
						AddDetectorParamList(RLS3060CustomRes.PARAM_V_SEARCH_V_HEIGHT_LIMIT, RLS3060CustomRes.PARAM_FOR_OTHER_ALERTTYPE);
					}
					else
					{
						AddDetectorParamList(RLS3060CustomRes.PARAM_H_SEARCH_H_RADIUS_LIMIT, "0 mm");
						AddDetectorParamList(RLS3060CustomRes.PARAM_V_SEARCH_V_HEIGHT_LIMIT, RLS3060CustomRes.PARAM_FOR_OTHER_ALERTTYPE);
					}
				}
			}
			else
			{
				AddDetectorParamList(RLS3060CustomRes.PARAM_AUTOAREAADJUSTMENT, RLS3060CustomRes.PARAM_DISABLE);
				if (Unit == (int)Units.FEET)
				{
					AddDetectorParamList(RLS3060CustomRes.PARAM_H_SEARCH_H_RADIUS_LIMIT, RLS3060CustomRes.PARAM_FOR_OTHER_ALERTTYPE);
					AddDetectorParamList(RLS3060CustomRes.PARAM_V_SEARCH_V_HEIGHT_LIMIT, RLS3060CustomRes.PARAM_FOR_OTHER_ALERTTYPE);
				}
				else
				{
					AddDetectorParamList(RLS3060CustomRes.PARAM_H_SEARCH_H_RADIUS_LIMIT, RLS3060CustomRes.PARAM_FOR_OTHER_ALERTTYPE);
					AddDetectorParamList(RLS3060CustomRes.PARAM_V_SEARCH_V_HEIGHT_LIMIT, RLS3060CustomRes.PARAM_FOR_OTHER_ALERTTYPE);
				}
			}


			if (_rls3060Data.AreaConfig.AlertType != (byte)AlertType.VerticalLine)
			{
				// An AlertCancel of 0 means continuous; any other value is shown as that many
				// seconds.
				if (_rls3060Data.CDConfig.AlertCancel == 0)
				{
					AddDetectorParamList(RLS3060CustomRes.PARAM_ALARM_DURATION, RLS3060CustomRes.PARAM_ALARM_DURATION_CONTINUOUS);
				}
				else
				{
					AddDetectorParamList(RLS3060CustomRes.PARAM_ALARM_DURATION, _rls3060Data.CDConfig.AlertCancel.ToString() + " " + RLS3060CustomRes.UNIT_SEC);
				}
			}
			else
			{
				AddDetectorParamList(RLS3060CustomRes.PARAM_ALARM_DURATION, RLS3060CustomRes.PARAM_FOR_OTHER_ALERTTYPE);
			}

			// A null product string is treated like the named product and gets the real value.
			if (_rls3060Data.VRConfig != null
				&& (_rls3060Data.VRConfig.Product == null
				|| _rls3060Data.VRConfig.Product.Contains("RLS-3060SH")))
			{
				if (_rls3060Data.AreaConfig.AlertType == (byte)AlertType.Normal)
				{
					if (Unit == (int)Units.FEET)
					{
						AddDetectorParamList(RLS3060CustomRes.PARAM_ALERT_BEHIND_MAX, UnitConverter.MiriMeterToInch(_rls3060Data.CDConfig.AlertBehindMax).ToString("0.0") + " inch");
					}
					else
					{
						AddDetectorParamList(RLS3060CustomRes.PARAM_ALERT_BEHIND_MAX, _rls3060Data.CDConfig.AlertBehindMax.ToString() + " mm");
					}
				}
				else
				{
					AddDetectorParamList(RLS3060CustomRes.PARAM_ALERT_BEHIND_MAX, RLS3060CustomRes.PARAM_FOR_OTHER_ALERTTYPE);
				}
			}
			else
			{
				AddDetectorParamList(RLS3060CustomRes.PARAM_ALERT_BEHIND_MAX, RLS3060CustomRes.MESSAGE_IMCOMPATIBLE_FUNCTION);
			}

			if (_rls3060Data.AreaConfig.AlertType == (byte)AlertType.VerticalLine)
			{
				if (Unit == (int)Units.FEET)
				{
					AddDetectorParamList(RLS3060CustomRes.PARAM_DETECT_V_LINE, UnitConverter.MiriMeterToInch(_rls3060Data.CDConfig.DetectVLine).ToString("0.0") + " inch");
				}
				else
				{
					AddDetectorParamList(RLS3060CustomRes.PARAM_DETECT_V_LINE, _rls3060Data.CDConfig.DetectVLine.ToString() + " mm");
				}
			}
			else
			{
				AddDetectorParamList(RLS3060CustomRes.PARAM_DETECT_V_LINE, RLS3060CustomRes.PARAM_FOR_OTHER_ALERTTYPE);
			}

			switch (_rls3060Data.CDConfig.MaskEnable)
			{
				case (byte)EnableNumber.Enable:
					AddDetectorParamList(RLS3060CustomRes.PARAM_STATE_MASK_ENABLE, RLS3060CustomRes.PARAM_ENABLE);
					break;
				case (byte)EnableNumber.Disable:
					AddDetectorParamList(RLS3060CustomRes.PARAM_STATE_MASK_ENABLE, RLS3060CustomRes.PARAM_DISABLE);
					break;
				default:
					break;
			}

			switch (_rls3060Data.CDConfig.AreaChangeEnable)
			{
				case (byte)EnableNumber.Enable:
					AddDetectorParamList(RLS3060CustomRes.PARAM_STATE_AREA_CHANGE_ENABLE, RLS3060CustomRes.PARAM_ENABLE);
					break;
				case (byte)EnableNumber.Disable:
					AddDetectorParamList(RLS3060CustomRes.PARAM_STATE_AREA_CHANGE_ENABLE, RLS3060CustomRes.PARAM_DISABLE);
					break;
				default:
					break;
			}

			switch (_rls3060Data.CDConfig.DirtEnable)
			{
				case (byte)EnableNumber.Enable:
					AddDetectorParamList(RLS3060CustomRes.PARAM_STATE_DIRT_ENABLE, RLS3060CustomRes.PARAM_ENABLE);
					break;
				case (byte)EnableNumber.Disable:
					AddDetectorParamList(RLS3060CustomRes.PARAM_STATE_DIRT_ENABLE, RLS3060CustomRes.PARAM_DISABLE);
					break;
				default:
					break;
			}

			switch (_rls3060Data.CDConfig.DQOutputEnable)
			{
				case (byte)EnableNumber.Enable:
					AddDetectorParamList(RLS3060CustomRes.PARAM_STATE_DQ_OUTPUT, RLS3060CustomRes.PARAM_ENABLE);
					break;
				case (byte)EnableNumber.Disable:
					AddDetectorParamList(RLS3060CustomRes.PARAM_STATE_DQ_OUTPUT, RLS3060CustomRes.PARAM_DISABLE);
					break;
				default:
					break;
			}

			if (Unit == (int)Units.FEET)
			{
				AddDetectorParamList(RLS3060CustomRes.PARAM_DETECTION_RANGE_A, UnitConverter.MiriMeterToInch(_rls3060Data.AreaConfig.Width[0]).ToString("0.0") + " inch");
			}
			else
			{
				AddDetectorParamList(RLS3060CustomRes.PARAM_DETECTION_RANGE_A, _rls3060Data.AreaConfig.Width[0].ToString() + " mm");
			}

			if (Unit == (int)Units.FEET)
			{
				AddDetectorParamList(RLS3060CustomRes.PARAM_DETECTION_RANGE_B, UnitConverter.MiriMeterToInch(_rls3060Data.AreaConfig.Width[1]).ToString("0.0") + " inch");
			}
			else
			{
				AddDetectorParamList(RLS3060CustomRes.PARAM_DETECTION_RANGE_B, _rls3060Data.AreaConfig.Width[1].ToString() + " mm");
			}

			if (_versionInfo != null)
			{
				if (_versionInfo.IsVersion8OrHigher)
				{
					if (_rls3060Data.VRConfig != null
					  && (_rls3060Data.VRConfig.Product == null
					  || _rls3060Data.VRConfig.Product.Contains("RLS-3060SH")))
					{
						if (_recordData != null)
						{
							// A stored area distance of exactly 30000 shows expansion as disabled,
							// and any other value as enabled. Without recording data the row keeps
							// its previous value.
							if (_recordData.SettingsDatas.Distance == 30000)
							{
								AddDetectorParamList(RLS3060CustomRes.PARAM_DETECTION_RANGE_EXPANSION, RLS3060CustomRes.PARAM_DISABLE);
							}
							else
							{
								AddDetectorParamList(RLS3060CustomRes.PARAM_DETECTION_RANGE_EXPANSION, RLS3060CustomRes.PARAM_ENABLE);
							}
						}
					}
					else
					{
						AddDetectorParamList(RLS3060CustomRes.PARAM_DETECTION_RANGE_EXPANSION, RLS3060CustomRes.MESSAGE_IMCOMPATIBLE_FUNCTION);
					}
				}
				else
				{
					AddDetectorParamList(RLS3060CustomRes.PARAM_DETECTION_RANGE_EXPANSION, RLS3060CustomRes.MESSAGE_IMCOMPATIBLE_FUNCTION);
				}
			}

			if (Unit == (int)Units.FEET)
			{
				AddDetectorParamList(RLS3060CustomRes.PARAM_OFFSET, UnitConverter.MiriMeterToInch(_rls3060Data.AreaConfig.Offset).ToString("0.0") + " inch");
			}
			else
			{
				AddDetectorParamList(RLS3060CustomRes.PARAM_OFFSET, _rls3060Data.AreaConfig.Offset + " mm");
			}


			if ((_rls3060Data.VRConfig != null
				&& (_rls3060Data.VRConfig.Product == null
				|| _rls3060Data.VRConfig.Product.Contains("RLS-3060SH")))
				|| (_versionInfo != null
				&& _versionInfo.IsVersion8OrHigher ))
			{
				// With no CT stored, the selection counts as 0. A selection outside 1 to 4 leaves
				// all three mask rows unchanged; inside that range the same bits as in
				// GetAreaBitmap decide enable.
				switch (_rls3060Data.CTConfig != null ? _rls3060Data.CTConfig.DMaskFileSelect : 0)
				{
					case 1:
						if ((_rls3060Data.CTConfig.DMaskEnable & 0x01) == 0x01)
						{
							AddDetectorParamList(RLS3060CustomRes.PARAM_MASK_ENABLE, RLS3060CustomRes.PARAM_ENABLE);
						}
						else
						{
							AddDetectorParamList(RLS3060CustomRes.PARAM_MASK_ENABLE, RLS3060CustomRes.PARAM_DISABLE);
						}
						AddDetectorParamList(RLS3060CustomRes.PARAM_MASK_SELECT_NO, RLS3060CustomRes.PARAM_MASK_NO1);
						AddDetectorParamList(RLS3060CustomRes.PARAM_MASK_SELECT_FILENAME, _rls3060Data.CTConfig.DMaskFileName);
						break;
					case 2:
						if ((_rls3060Data.CTConfig.DMaskEnable & 0x02) == 0x02)
						{
							AddDetectorParamList(RLS3060CustomRes.PARAM_MASK_ENABLE, RLS3060CustomRes.PARAM_ENABLE);
						}
						else
						{
							AddDetectorParamList(RLS3060CustomRes.PARAM_MASK_ENABLE, RLS3060CustomRes.PARAM_DISABLE);
						}
						AddDetectorParamList(RLS3060CustomRes.PARAM_MASK_SELECT_NO, RLS3060CustomRes.PARAM_MASK_NO2);
						AddDetectorParamList(RLS3060CustomRes.PARAM_MASK_SELECT_FILENAME, _rls3060Data.CTConfig.DMaskFileName);
						break;
					case 3:
						if ((_rls3060Data.CTConfig.DMaskEnable & 0x04) == 0x04)
						{
							AddDetectorParamList(RLS3060CustomRes.PARAM_MASK_ENABLE, RLS3060CustomRes.PARAM_ENABLE);
						}
						else
						{
							AddDetectorParamList(RLS3060CustomRes.PARAM_MASK_ENABLE, RLS3060CustomRes.PARAM_DISABLE);
						}
						AddDetectorParamList(RLS3060CustomRes.PARAM_MASK_SELECT_NO, RLS3060CustomRes.PARAM_MASK_NO3);
						AddDetectorParamList(RLS3060CustomRes.PARAM_MASK_SELECT_FILENAME, _rls3060Data.CTConfig.DMaskFileName);
						break;
					case 4:
						if ((_rls3060Data.CTConfig.DMaskEnable & 0x08) == 0x08)
						{
							AddDetectorParamList(RLS3060CustomRes.PARAM_MASK_ENABLE, RLS3060CustomRes.PARAM_ENABLE);
						}
						else
						{
							AddDetectorParamList(RLS3060CustomRes.PARAM_MASK_ENABLE, RLS3060CustomRes.PARAM_DISABLE);
						}
						AddDetectorParamList(RLS3060CustomRes.PARAM_MASK_SELECT_NO, RLS3060CustomRes.PARAM_MASK_NO4);
						AddDetectorParamList(RLS3060CustomRes.PARAM_MASK_SELECT_FILENAME, _rls3060Data.CTConfig.DMaskFileName);
						break;
					default:
						break;
				}
			}
			else
			{
				AddDetectorParamList(RLS3060CustomRes.PARAM_MASK_ENABLE, RLS3060CustomRes.MESSAGE_IMCOMPATIBLE_FUNCTION);
				AddDetectorParamList(RLS3060CustomRes.PARAM_MASK_SELECT_NO, RLS3060CustomRes.MESSAGE_IMCOMPATIBLE_FUNCTION);
				AddDetectorParamList(RLS3060CustomRes.PARAM_MASK_SELECT_FILENAME, RLS3060CustomRes.MESSAGE_IMCOMPATIBLE_FUNCTION);
			}

			// The custom row is never pre-registered, so it is added at the end of the table and
			// removed again when the flag is not 1.
			if (_rls3060Data.CDConfig.CustomFlag == 1)
			{
				AddDetectorParamList(RLS3060CustomRes.PARAM_STATE_SETTING_CUSTOM, RLS3060CustomRes.PARAM_ENABLE);
			}
			else
			{
				RemoveDetectorParamList(RLS3060CustomRes.PARAM_STATE_SETTING_CUSTOM);
			}
		}
		protected void RegistShowDetectorParamList()
		{
			// Registers the rows in display order with empty values.
			AddDetectorParamList(RLS3060CustomRes.PARAM_STATE_SETTING_SITUATION, "");
			AddDetectorParamList(RLS3060CustomRes.PARAM_DETECTION_AREA, "");
			AddDetectorParamList(RLS3060CustomRes.PARAM_SENSITIVITY, "");
			AddDetectorParamList(RLS3060CustomRes.PARAM_OBJECTSIZE, "");
			AddDetectorParamList(RLS3060CustomRes.PARAM_ENVIRONMENTAL_RESISTANCE, "");
			AddDetectorParamList(RLS3060CustomRes.PARAM_AUTOAREAADJUSTMENT, "");
			AddDetectorParamList(RLS3060CustomRes.PARAM_H_SEARCH_H_RADIUS_LIMIT, "");
			AddDetectorParamList(RLS3060CustomRes.PARAM_V_SEARCH_V_HEIGHT_LIMIT, "");
			AddDetectorParamList(RLS3060CustomRes.PARAM_ALARM_DURATION, "");
			AddDetectorParamList(RLS3060CustomRes.PARAM_ALERT_BEHIND_MAX, "");
			AddDetectorParamList(RLS3060CustomRes.PARAM_DETECT_V_LINE, "");
			AddDetectorParamList(RLS3060CustomRes.PARAM_STATE_MASK_ENABLE, "");
			AddDetectorParamList(RLS3060CustomRes.PARAM_STATE_AREA_CHANGE_ENABLE, "");
			AddDetectorParamList(RLS3060CustomRes.PARAM_STATE_DIRT_ENABLE, "");
			AddDetectorParamList(RLS3060CustomRes.PARAM_STATE_DQ_OUTPUT, "");
			AddDetectorParamList(RLS3060CustomRes.PARAM_DETECTION_RANGE_A, "");
			AddDetectorParamList(RLS3060CustomRes.PARAM_DETECTION_RANGE_B, "");
			AddDetectorParamList(RLS3060CustomRes.PARAM_DETECTION_RANGE_EXPANSION, "");
			AddDetectorParamList(RLS3060CustomRes.PARAM_OFFSET, "");
			AddDetectorParamList(RLS3060CustomRes.PARAM_MASK_ENABLE, "");
			AddDetectorParamList(RLS3060CustomRes.PARAM_MASK_SELECT_NO, "");
			AddDetectorParamList(RLS3060CustomRes.PARAM_MASK_SELECT_FILENAME, "");
		}

		/// <summary>
		/// レコーディング設定ウィンドウ表示
		/// </summary>
		public virtual void ShowRecordWindow()
		{
			// The using disposes the form when it closes, but the field keeps the reference, which
			// is why the AC handler checks IsDisposed.
			using (_recordForm = new RecordForm())
			{
				//	強制設定イベント
				_recordForm.ForcedRecordStart += (sender, e) =>
				{
					RecordConfigure rc = new RecordConfigure();
					rc.FPS = e.Config.FPS;
					// Frame counts are seconds × FPS: 5 s at 20 FPS gives 100 frames. _recording
					// exists only after the first accepted AC response.
					rc.PreRecordCnt = e.Config.PreRecordTime * e.Config.FPS;
					rc.RecordCnt = e.Config.RecordTime * e.Config.FPS;
					_recording.Triggers = e.Config.Trigger;

					RecordFileSensorHeader recordFileSensor = new RecordFileSensorHeader();
					recordFileSensor.ModelSize = (ushort)ProductModel.Length;
					recordFileSensor.Model = ProductModel;
					// The version comes from the info table row that VRReceiveProc filled.
					recordFileSensor.VersionSize = (ushort)DetectorInfo.Find(RLS3060CustomRes.INFO_VERSION).Value.Length;
					recordFileSensor.Version = DetectorInfo.Find(RLS3060CustomRes.INFO_VERSION).Value;
					recordFileSensor.SerialSize = (ushort)_rls3060Data.VRConfig.SerialNo.Length;
					recordFileSensor.Serial = _rls3060Data.VRConfig.SerialNo;

					_recording.SavePath = System.IO.Path.Combine(e.Config.Path, e.Config.Filename);
					_isRecordForced = true;
					_recording.Start(rc, recordFileSensor);
				};

				//	記録開始イベント
				_recordForm.RecordStart += (sender, e) =>
				{
					// A normal start only stores the configuration and triggers; the recording
					// begins when a matching event code arrives.
					_saveRecordConfig = new RecordConfigure();
					_saveRecordConfig.FPS = e.Config.FPS;
					_saveRecordConfig.PreRecordCnt = e.Config.PreRecordTime * e.Config.FPS;
					_saveRecordConfig.RecordCnt = e.Config.RecordTime * e.Config.FPS;
					_recording.Triggers = e.Config.Trigger;
					_recording.SavePath = System.IO.Path.Combine(e.Config.Path, e.Config.Filename);
					_isRecordForced = false;
				};

				//	記録終了イベント
				_recordForm.RecordStop += (sender, e) =>
				{
					// Stops the recorder and clears the triggers.
					_recording.Stop();
					_recording.Triggers = null;
				};

				try
				{
					_recordForm.ShowDialog();
				}
				catch
				{
					MessageBox.Show(RLS3060CustomRes.MESSAGE_FAILED_SHOW_WINDOW
								  , RLS3060CustomRes.TITLE_ERROR
								  , MessageBoxButtons.OK);
				}// try
			}// using (_recordForm = new RecordForm())
		}// public void ShowRecordWindow()

		/// <summary>
		/// レコーディング再生ウィンドウを表示
		/// </summary>
		public virtual void ShowPlayWindow()
		{
			// Only one non-modal play window exists at a time; a new one is made only after the
			// old one is disposed.
			if (_playForm == null
			  || _playForm.IsDisposed == true)
			{
				_playForm = new PlayForm();
				_playForm.ShowData += (sender, e) =>
				{
					if (_recordData == null)
					{
						_recordData = new RecordData();
						_recordData.SettingsDatas = new SettingsData();
					}
					_recordData.SettingsDatas = e.RecordDt.SettingsDatas;
					// Playback replaces the version used by GetOperationRange, GetMaskSize and the
					// parameter rows with the recorded one.
					_versionInfo = new VersionInfo(e.SensorHeader.Version);

					_rls3060Data.Distance = e.RecordDt.Distance;
					_rls3060Data.Level = e.RecordDt.Level;
					_rls3060Data.DetectionArea = e.RecordDt.DetectDistance;
					_rls3060Data.InitialScanArea = e.RecordDt.InitialDistance;
					_rls3060Data.MaskArea = e.RecordDt.MaskData;
					_rls3060Data.EventCode = e.RecordDt.REC;

					// URGParam設定
					_rls3060Data.UrgParam.MinDistance = e.RecordDt.SettingsDatas.MinDistance;
					_rls3060Data.UrgParam.MaxDistance = e.RecordDt.SettingsDatas.MaxDistance;
					_rls3060Data.UrgParam.AreaResolution = e.RecordDt.SettingsDatas.AreaResolution;
					_rls3060Data.UrgParam.MinAngle = e.RecordDt.SettingsDatas.MinAngle;
					_rls3060Data.UrgParam.MaxAngle = e.RecordDt.SettingsDatas.MaxAngle;
					_rls3060Data.UrgParam.CenterStep = e.RecordDt.SettingsDatas.CenterStep;
					_rls3060Data.UrgParam.ScanSpeed = e.RecordDt.SettingsDatas.ScanSpeed;

					// AreaConfiguration設定
					_rls3060Data.AreaConfig.AreaType = e.RecordDt.SettingsDatas.AreaType;
					_rls3060Data.AreaConfig.StartStep = e.RecordDt.SettingsDatas.StartStep;
					_rls3060Data.AreaConfig.EndStep = e.RecordDt.SettingsDatas.EndStep;
					_rls3060Data.AreaConfig.Distance = e.RecordDt.SettingsDatas.Distance;
					_rls3060Data.AreaConfig.StartDistance = e.RecordDt.SettingsDatas.StartDistance;
					_rls3060Data.AreaConfig.Angle[0] = e.RecordDt.SettingsDatas.Angle0;
					_rls3060Data.AreaConfig.Angle[1] = e.RecordDt.SettingsDatas.Angle1;
					_rls3060Data.AreaConfig.Angle[2] = e.RecordDt.SettingsDatas.Angle2;
					_rls3060Data.AreaConfig.Angle[3] = e.RecordDt.SettingsDatas.Angle3;
					_rls3060Data.AreaConfig.Width[0] = e.RecordDt.SettingsDatas.Width0;
					_rls3060Data.AreaConfig.Width[1] = e.RecordDt.SettingsDatas.Width1;
					_rls3060Data.AreaConfig.Width[2] = e.RecordDt.SettingsDatas.Width2;
					_rls3060Data.AreaConfig.Width[3] = e.RecordDt.SettingsDatas.Width3;
					_rls3060Data.AreaConfig.AlertType = e.RecordDt.SettingsDatas.AlertType;
					_rls3060Data.AreaConfig.ObjectSize = e.RecordDt.SettingsDatas.ObjectSize;
					_rls3060Data.AreaConfig.DetectSens = e.RecordDt.SettingsDatas.DetectSens;
					_rls3060Data.AreaConfig.AutoRefresh = e.RecordDt.SettingsDatas.AutoRefresh;
					_rls3060Data.AreaConfig.EasyMode = e.RecordDt.SettingsDatas.EasyMode;
					_rls3060Data.AreaConfig.Offset = e.RecordDt.SettingsDatas.Offset;

					// ：SetupParam1 Configure設定
					_rls3060Data.CDConfig.SituationMode = e.RecordDt.SettingsDatas.SituationMode;
					_rls3060Data.CDConfig.CustomFlag = e.RecordDt.SettingsDatas.CustomFlag;
					_rls3060Data.CDConfig.MaskEnable = e.RecordDt.SettingsDatas.MaskEnable;
					_rls3060Data.CDConfig.AreaChangeEnable = e.RecordDt.SettingsDatas.AreaChangeEnable;
					_rls3060Data.CDConfig.DirtEnable = e.RecordDt.SettingsDatas.DirtEnable;
					_rls3060Data.CDConfig.DQOutputEnable = e.RecordDt.SettingsDatas.DQOutputEnable;
					_rls3060Data.CDConfig.AlertCancel = e.RecordDt.SettingsDatas.AlertCancel;
					_rls3060Data.CDConfig.AlertBehindMax = e.RecordDt.SettingsDatas.AlertBehindMax;
					_rls3060Data.CDConfig.SearchVHeightLimit = e.RecordDt.SettingsDatas.SearchVHeightLimit;
					_rls3060Data.CDConfig.DetectVLine = e.RecordDt.SettingsDatas.DetectVLine;
					_rls3060Data.CDConfig.Type = e.RecordDt.SettingsDatas.Type;

					// ：SetupParam2 Configure設定
					_rls3060Data.CTConfig.SearchHRadiusLimit = e.RecordDt.SettingsDatas.SearchHRadiusLimit;
					_rls3060Data.CTConfig.DMaskEnable = e.RecordDt.SettingsDatas.DMaskEnable;
					_rls3060Data.CTConfig.DMaskMode = e.RecordDt.SettingsDatas.DMaskMode;
					_rls3060Data.CTConfig.DMaskZoneSelect = e.RecordDt.SettingsDatas.DMaskZoneSelect;
					_rls3060Data.CTConfig.DMaskFileSelect = e.RecordDt.SettingsDatas.DMaskFileSelect;
					_rls3060Data.CTConfig.DMaskFileName = e.RecordDt.SettingsDatas.DMaskFileName;

					// ：MOCnt
					_rls3060Data.MOs = new MOData[e.RecordDt.MOCnt];
					for (int i = 0; i < _rls3060Data.MOs.Length; i++)
					{
						_rls3060Data.MOs[i] = new MOData();
						_rls3060Data.MOs[i] = (MOData)e.RecordDt.MODatas[i].Clone();
					}

					// The info and parameter rows are refreshed only when the play window asks for
					// it, and the map view is refreshed on every frame.
					if (e.UpdateParamList)
					{
						// DeviceInfo情報
						AddDetectorInfoList(RLS3060CustomRes.INFO_MODEL, e.SensorHeader.Model);
						AddDetectorInfoList(RLS3060CustomRes.INFO_VERSION, e.SensorHeader.Version);

						// DeviceParam情報
						AddDetectorParamLists();

						// ParamView更新
						OnRefreshParamView();
					}

					// ViewUpdate
					OnRefreshView();

				};
				_playForm.FormClosed += (sender, ev) =>
				{
					OnPlayFormClosed();
				};
				try
				{
					_playForm.Show();
				}
				catch
				{
					MessageBox.Show(RLS3060CustomRes.MESSAGE_FAILED_SHOW_WINDOW
								  , RLS3060CustomRes.TITLE_ERROR
								  , MessageBoxButtons.OK);
				}// try
			}
		}

		/// <summary>
		///通信設定話面
		/// </summary>
		public virtual void ShowNetworkSettingWindow()
		{
			try
			{
				// A failed download is ignored, and the form then reads the local copies, which
				// DisConnect deletes.
				GetNetworkSettingFiles();
			}
			catch { }

			NetworkInterfaceFile interfaceFile = new NetworkInterfaceFile(Directories.SETTINGS + RLS3060Names.FILENAME_NETWORK_INTERFACES);
			NetworkGatewayFile gatewayFile = new NetworkGatewayFile(Directories.SETTINGS + RLS3060Names.FILENAME_NETWORK_GATEWAY);
			NetworkFormConfigures conf = new NetworkFormConfigures();

			conf.Eth0v4Addr = interfaceFile.Eth0v4Addr;
			conf.Eth0v4Subnet = interfaceFile.Eth0v4Subnet;
			conf.Eth0v4Gateway = gatewayFile.Eth0v4Gateway;
			conf.Eth0v4Mtu = interfaceFile.Eth0v4Mtu;

			using (NetworkForm form = new NetworkForm(conf))
			{
				//　保存ボタンイベント
				form.SaveClicked += (sender, e) =>
				{
					interfaceFile.Eth0v4Addr = e.Config.Eth0v4Addr;
					interfaceFile.Eth0v4Subnet = e.Config.Eth0v4Subnet;
					interfaceFile.Eth0v4Mtu = e.Config.Eth0v4Mtu;
					gatewayFile.Eth0v4Gateway = e.Config.Eth0v4Gateway;

					try
					{
						/// ファイル保存
						interfaceFile.SaveFile(Directories.SETTINGS + RLS3060Names.FILENAME_NETWORK_INTERFACES);
						gatewayFile.SaveFile(Directories.SETTINGS + RLS3060Names.FILENAME_NETWORK_GATEWAY);

						/// 検知器へファイルアップロード
						UploadNetoworkSettingFiles();

						/// 保存及び再起動
						_rls3060Client.SendCommand(BitConverter.GetBytes(RLS3060Commands.CM_SVE_CONF), false);
						Thread.Sleep(3000);
						_rls3060Client.SendCommand(BitConverter.GetBytes(RLS3060Commands.CM_REBOOT), false);
					}
					catch
					{
						MessageBox.Show(RLS3060CustomRes.MESSAGE_FAILED_SAVE_SETTING
							, RLS3060CustomRes.TITLE_ERROR
							, MessageBoxButtons.OK);
						return;
					}

					// Reports the old and new main address so the host can follow the detector;
					// the sub addresses are null.
					OnChangeNetwork(_config.IP.ToString(), null, interfaceFile.Eth0v4Addr, null);

					ShowProgressWindow(RLS3060CustomRes.PROGRESS_TITLE_SAVE
											, RLS3060CustomRes.PROGRESS_MESSAGE_NETWORK_CHANGING
											, 10
											, 60000);
					form.Close();
				};
				try
				{
					form.ShowDialog();
				}
				catch
				{
					MessageBox.Show(RLS3060CustomRes.MESSAGE_FAILED_SHOW_WINDOW
								  , RLS3060CustomRes.TITLE_ERROR
								  , MessageBoxButtons.OK);
				}// try
			}
		}

		private void ShowProgressWindow(string title, string message, int tic, int time)
		{
			using (ProgressForm prog = new ProgressForm(title, message, tic, time))
			{
				prog.Timeout += (sender, e) =>
				{
					// Timeout may fire off the UI thread, so Close is marshalled through Invoke.
					prog.Invoke(new MethodInvoker(prog.Close));
				};
				prog.ShowDialog();
			}
		}
		/// <summary>
		/// パスワード設定画面を表示
		/// </summary>
		public virtual void ShowPasswordSettingWindow()
		{
			// _versionInfo must have been set by a version response or by playback.
			if (!_versionInfo.IsSupportChangePassword)
			{
				OnPluginIncompatibleEvent(RLS3060CustomRes.MESSAGE_IMCOMPATIBLE_FUNCTION);
				return;
			}

			using (PasswordForm form = new PasswordForm(true))
			{
				//　保存ボタンイベント
				form.PasswordFormSaveClicked += (sender, e) =>
				{
					try
					{
						//　パスワードをBase64でエンコードして送信する
						Base64Enc enc = new Base64Enc("UTF-8");
						// The new password is encoded with Base64Enc and sent as ASCII bytes after
						// the password change command.
						string encPasswd = enc.Encode(e.NewPassword);
						_rls3060Client.SendCommand(BitConverter.GetBytes(RLS3060Commands.CM_PASSWD_CHG)
							, Encoding.ASCII.GetBytes(encPasswd), false);

						ShowProgressWindow(RLS3060CustomRes.PROGRESS_TITLE_SAVE
												, RLS3060CustomRes.PROGRESS_MESSAGE_PASSWD_CHANGIND
												, 10
												, 15000);
					}
					catch
					{
						MessageBox.Show(RLS3060CustomRes.MESSAGE_FAILED_SAVE_SETTING
							, RLS3060CustomRes.TITLE_ERROR
							, MessageBoxButtons.OK);
						return;
					}
					// The stored password changes only after the command was sent, and
					// ChangePassword passes the new credentials to the host.
					_ftpPasswd = e.NewPassword;
					OnChangePassword(_ftpID, _ftpPasswd);

					form.Close();
				};
				try
				{
					form.ShowDialog();
				}
				catch
				{
					MessageBox.Show(RLS3060CustomRes.MESSAGE_FAILED_SHOW_WINDOW
								  , RLS3060CustomRes.TITLE_ERROR
								  , MessageBoxButtons.OK);
				}
			}
		}

		/// <summary>
		/// オンラインヘルプを表示
		/// </summary>
		/// <param name="location"></param>
		public virtual void ShowHelp(HelpLocation location)
		{
			try
			{
				string path;
				switch (location)
				{
					default:
						path = HelpFiles.PATH_INDEX;
						break;
					case HelpLocation.QuickStart:
						path = HelpFiles.PATH_QS_03;
						break;
					case HelpLocation.SettingMain:
						path = HelpFiles.PATH_FL_41;
						break;
					case HelpLocation.SettingInput:
						path = HelpFiles.PATH_FL_51;
						break;
					case HelpLocation.SettingOutput:
						path = HelpFiles.PATH_FL_52;
						break;
				}
				// Opens the help path through the shell; any failure shows a message instead.
				System.Diagnostics.Process.Start(path);
			}
			catch
			{
				MessageBox.Show(HelpErrorMessage.MESSAGE_OPEN_FAILED,
					HelpErrorMessage.TITLE_OPEN_FAILED,
					MessageBoxButtons.OK);
			}
		}

		public virtual void ChangeMaskingAllocatingSetting(string filename)
		{
			// Names must equal the entries sent by CTReceiveProc ("No.1" to "No.4"); any other
			// name sends nothing, and null throws.
			if (filename.CompareTo("No.1") == 0)
			{
				// マスク1指定
				_rls3060Client.SendCommand(BitConverter.GetBytes(RLS3060Commands.CM_MASK_CHANGE_1), false);
			}
			else if (filename.CompareTo("No.2") == 0)
			{
				// マスク2指定
				_rls3060Client.SendCommand(BitConverter.GetBytes(RLS3060Commands.CM_MASK_CHANGE_2), false);
			}
			else if (filename.CompareTo("No.3") == 0)
			{
				// マスク3指定
				_rls3060Client.SendCommand(BitConverter.GetBytes(RLS3060Commands.CM_MASK_CHANGE_3), false);
			}
			else if (filename.CompareTo("No.4") == 0)
			{
				// マスク4指定
				_rls3060Client.SendCommand(BitConverter.GetBytes(RLS3060Commands.CM_MASK_CHANGE_4), false);
			}
		}

		/// <summary>
		/// Telnet機能を起動
		/// </summary>
		/// <param name="enable"></param>
		public virtual void TelnetFunction(bool enable)
		{
			// Sends the enable or disable command with no reply check.
			if (enable == true)
			{
				// Telnet機能有効化
				_rls3060Client.SendCommand(BitConverter.GetBytes(RLS3060Commands.CM_TELNET_ENABLE), false);
			}
			else
			{
				// Telnet機能無効化
				_rls3060Client.SendCommand(BitConverter.GetBytes(RLS3060Commands.CM_TELNET_DISABLE), false);
			}
		}

		/// <summary>
		/// Map表示に渡す操作範囲を返却する
		/// </summary>
		/// <returns>
		/// 操作範囲
		/// </returns>
		private int GetOperationRange()
		{
			// Stays 30000 unless the version is 8 or higher and recording data exists; then it is
			// the area distance from the last AC response or from playback.
			if (_versionInfo != null)
			{
				//バージョン7以下は操作距離が30000で固定
				if (!_versionInfo.IsVersion8OrHigher)
				{
					return 30000;
				}
				else
				{
					if (_recordData != null)
					{
						return _recordData.SettingsDatas.Distance;
					}
					else
					{
						return 30000;
					}
				}
			}
			else
			{
				return 30000;
			}
		}

		/// <summary>
		/// Map表示に渡すマスクサイズ操作範囲を返却する
		/// </summary>
		/// <returns>
		/// 操作範囲
		/// </returns>
		private int GetMaskSize()
		{
			// Follows the operation range divided by 100: 30000 gives 300 and 45000 gives 450.
			if (_versionInfo != null)
			{
				//バージョン7以下は操作距離が30000で固定
				if (!_versionInfo.IsVersion8OrHigher)
				{
					return 300;
				}
				else
				{
					if (_recordData != null)
					{
						return _recordData.SettingsDatas.Distance / 100;
					}
					else
					{
						return 300;
					}
				}
			}
			else
			{
				return 300;
			}
		}
		/// <summary>
		/// Set true at the end of a first Connect and false by DisConnect or when SendShowCommands
		/// finds no client.
		/// </summary>
		public bool IsConnected { get; protected set; }
		/// <summary>
		/// Set by the authentication check in VRReceiveProc.
		/// </summary>
		public bool IsAreaSet { get; protected set; }
		public virtual event EventHandler<PluginSuccessEvent> Success;
		public virtual event EventHandler<PluginFailedEvent> Failed;
		public virtual event EventHandler<PluginIncompatibleEvent> Incompatible;
		public virtual event EventHandler<RecordDataUpdatedEvent> RecordDataUpdated;
		public virtual event EventHandler<RefreshViewEvent> RefreshView;
		public virtual event EventHandler<RefreshParamViewEvent> RefreshParamView;
		public virtual event EventHandler<SetBlinkDetectLEDEvent> SetBlinkDetectLED;
		public virtual event EventHandler<BlinkDetectLEDEvent> BlinkDetectLED;
		public virtual event EventHandler<ChangeNetworkEvent> ChangeNetwork;
		public virtual event EventHandler<ChangePasswordEvent> ChangePassword;
		public virtual event EventHandler<AuthFailedEvent> AuthFailed;
		public virtual event EventHandler<PlayFormClosedEvent> PlayFormClosed;
		public virtual event EventHandler<SetMaskingListEvent> SetMaskingList;
		public virtual event EventHandler<ExecuteAreaSetEvent> ExecuteAreaSet;

		#region フィールド
		/// <summary>
		/// データ受信フラグ
		/// </summary>
		private bool _dtReceived;
		/// <summary>
		/// メインフォーム
		/// </summary>
		protected IMainForm _iMainForm;
		/// <summary>
		/// プラグイン情報
		/// </summary>
		protected ListTable _detectorInfo;
		/// <summary>
		/// プラグイン設定情報
		/// </summary>
		protected ListTable _detectorParam;
		/// <summary>
		/// インポート/エクスポートクラス
		/// </summary>
		protected ImExportXML _imExportXml;
		protected PluginInfos _pluginInfos;
		protected ILaserDetectorSetting _detectorSetting;
		/// <summary>
		/// RLS-3060通信クラス
		/// </summary>
		protected RLS3060Client _rls3060Client;
		/// <summary>
		/// The latest state from every response kind, read by drawing, parameter rows and playback.
		/// </summary>
		protected RLS3060Data _rls3060Data;
		/// <summary>
		/// 検知器通信リクエスト
		/// </summary>
		protected CommRequests _requests;

		/// <summary>
		/// パフォーマンスデータ保存設定
		/// </summary>
		protected SaveSettings _saveSetting;
		protected bool _saving;
		/// <summary>
		/// Factory save buffer allocated by SaveData; _saveDataCount is the next slot to fill.
		/// </summary>
		protected SavingData[] _saveData;
		protected int _saveDataCount;
		protected ProgressForm _progressForm;
		/// <summary>
		/// Area bits from the previous MO response, compared in MOReceiveProc to find changes.
		/// </summary>
		private byte _prev_ledstatus;
		private DateTime _ledOffTime;
		/// <summary>
		/// Keeps the masking list to one send per connection.
		/// </summary>
		private bool _maskListUpdated;
		/// <summary>
		/// Scan-cycle flags set by the RD and HA handlers and cleared by the AC handler.
		/// </summary>
		private bool _isReceiveRDData;
		private bool _isReceiveHAData;
		/// <summary>
		/// Which LED label layout is showing, so labels are re-sent only when the area type
		/// changes.
		/// </summary>
		private LEDIndicator _ledIndicator;

		/// <summary>
		/// タイマークラス
		/// </summary>
		protected TimerCtrl _timer;

		/// <summary>
		/// エリア情報描画カウント
		/// </summary>
		protected int _drawCount;

		/// <summary>
		/// レコードフォーム
		/// </summary>
		protected RecordForm _recordForm;

		/// <summary>
		/// レコード
		/// </summary>
		protected Recording _recording;

		/// <summary>
		/// レコードコンフィグ
		/// </summary>
		protected RecordConfigure _saveRecordConfig;

		/// <summary>
		/// レコードデータ
		/// </summary>
		protected RecordData _recordData;

		/// <summary>
		/// レコード強制状態
		/// </summary>
		protected bool _isRecordForced;

		/// <summary>
		/// プレイフォーム
		/// </summary>
		protected PlayForm _playForm;

		/// <summary>
		/// バージョンチェックを通過した場合、true
		/// </summary>
		protected bool _versionCheck;

		/// <summary>
		/// Created by the first GetAreaBitmap call and reused.
		/// </summary>
		private RLS3060Map _map;
		private static object _lockObject;

		/// <summary>
		/// Parsed from the version response or from playback, and decides range and compatibility
		/// rules.
		/// </summary>
		protected VersionInfo _versionInfo;

		/// <summary>
		/// 認証FTPユーザ名
		/// </summary>
		protected string _ftpID;
		/// <summary>
		/// 認証FTPパスワード
		/// </summary>
		protected string _ftpPasswd;
		/// <summary>
		/// 認証判定フラグ
		/// </summary>
		protected bool _isCheckAuthed;

		#endregion
		/// <summary>
		/// 通信コンフィグ
		/// </summary>
		protected RLS3060ClientConfigure _config;

		/// <summary>
		/// イベントコードレシーバ
		/// </summary>
		protected EventCodeReceiver _eventcodeReceiver;

		/// <summary>
		/// タイマー機能番号
		/// </summary>
		protected enum TimerNo
		{
			/// <summary>
			/// Index for the event code clear timer (2000 ms, one-shot) and the parameter refresh
			/// timer (5000 ms, repeating).
			/// </summary>
			CLEAR_REC,
			UPDATE_PARAM,
		}

	} // public class RLS3060Base : ILaserDetector
}// namespace Alvaro.Detector.Laser.RLS3060
