/*
 * Plug-in core for a four-layer laser area detector: it connects through RLS2020Client and an
 * EventCodeReceiver, keeps the latest device data in _rls2020Data, and turns that data into map
 * drawings, parameter lists, recordings and saved scans for the host. Connect wires each client
 * event to a *ReceiveProc. SendShowCommands asks for PI, AI and SI, and the first AI answer
 * requests the data streams over the step range it reports. PIReceiveProc picks a setting plug-in
 * by model and checks the account with a download. The setting windows depend on that plug-in and
 * on _config, so they only work after a PI answer. DisConnect resets all of this and empties the
 * local settings folder.
 */
using System;
using System.Diagnostics;
using System.Net;
using System.Net.Cache;
using System.Threading;
using System.IO;
using System.Windows.Forms;
using System.Reflection;
using System.Drawing;
using System.Linq;
using Alvaro.Detector.Laser.RLS2020.Comm;
using Alvaro.Detector.Laser.RLS2020.Comm.Data;
using Alvaro.Comm;
using Alvaro.RLSManager.Plugins;
using Alvaro.Utils.Lists;
using Alvaro.Utils.Converter;
using Alvaro.Utils.TimerCtrl;
using Alvaro.Detector.Laser.Map;
using Alvaro.OriginalCtrl.Progress;

namespace Alvaro.Detector.Laser.RLS2020
{
	/// <summary>
	/// RLS2020シリーズプラグイン基本クラス
	/// It follows RLS3060Base (012) with the RLS-2020 classes: RLS2020Client (005), the frames of
	/// 013, RLS2020Data, and the setting plug-ins (RLS-2020I, RLS-2020S) found in Directories.MODEL.
	/// </summary>
	public partial class RLS2020Base : ILaserDetector
	{
		#region プロパティ

		/// <summary>
		/// プラグイン名
		/// </summary>
		public string PluginName
		{
			get
			{
				// Name of the assembly this plug-in is built into.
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
				// Read from the executing assembly's AssemblyCompany attribute; the getter expects
				// that attribute to be present, since its result is used without a check.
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
				// The product version from the DLL file's version resource on disk, not the
				// AssemblyVersion.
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
				// Read from the AssemblyDescription attribute, which this getter also expects to
				// be present.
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
			// Virtual, so a derived plug-in can report its own model. Choosing a setting plug-in
			// does not use this value; SelectSettingPlugin matches the model that PI reports.
			get { return "RLS-2020"; }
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
			// Null until the first PI answer fills DetectorInfo in PIReceiveProc.
			get { return _rls2020Data.DetectorInfo.SerialNo; }
		}

		/// <summary>
		/// 検知器情報
		/// </summary>
		public virtual ListTable DetectorInfo
		{
			// Rows are added or updated by AddDetectorInfoList from PI answers and from playback
			// headers; Run empties the table.
			get { return _detectorInfo; }
		}

		/// <summary>
		/// 検知器設定情報
		/// </summary>
		public virtual ListTable DetectorParam
		{
			// Rebuilt from each SI answer, and from played-back settings, by
			// AddDetectorParamLists.
			get { return _detectorParam; }
		}

		/// <summary>
		/// ID (sent in every request and used for FTP)
		/// </summary>
		public virtual string ID
		{
			// Connect replaces it when it is given a non-null id, and AUReceiveProc replaces it
			// after a successful change. The same value goes into the client configuration and
			// every FTP login.
			get { return _ftpID; }
			protected set { _ftpID = value; }
		}
		/// <summary>
		/// パスワード
		/// </summary>
		public virtual string Password
		{
			get { return _ftpPasswd; }
			protected set { _ftpPasswd = value; }
		}

		/// <summary>
		/// 記録が開始なしか判定
		/// </summary>
		public bool IsFactoryRecording
		{
			// True while SaveCount is above zero. SaveData arms the save buffer with that count,
			// and SaveBufferToFile sets it to 0 after writing.
			get { return _saveSetting.SaveCount > 0; }
		}
		/// <summary>
		/// 距離単位(メートル/フィート)
		/// </summary>
		public int Unit
		{
			// Only Units.FEET (1) switches lengths to feet; any other value shows metres. The
			// value is copied to the setting plug-in when PI selects it and again on each
			// ShowSettingWindow.
			get; set;
		}
		/// <summary>
		/// メニューアイコンサイズ
		/// </summary>
		public int MenuIconSize
		{
			get; set;
		}
		#endregion

		/// <summary>
		/// RLS2020シリーズプラグイン基本クラスコンストラクタ
		/// </summary>
		public RLS2020Base()
		{
			// _lockObject is static, so every instance shares the one lock. ConnectionLostProc and
			// UpdateSettingDataProc both take it.
			_lockObject = new object();
			_detectorInfo = new ListTable();
			_detectorParam = new ListTable();
			// Four layer slots. The receive handlers index them with LayerNumber % 4, and playback
			// falls back to layer 0 for any layer of 4 or more, so both depend on this count.
			_rls2020Data = new RLS2020Data(4);
			_saveSetting = new SaveSettings();

			// The plug-in list must exist before the first PI answer, because SelectSettingPlugin
			// searches it.
			LoadPlugins();
			// TimerCtrl takes the TimerNo enum type; its members are the keys used with Add,
			// Remove and IsExistKey.
			_timer = new TimerCtrl(typeof(TimerNo));
			_timer.TimeoutE += (sender, e) =>
			{
				// CLEAR_REC fires once and removes itself, then clears the shown event code and
				// turns the LEDs off. UPDATE_PARAM is added as repeating in PIReceiveProc and
				// refreshes the parameter view each time it fires.
				switch ((TimerNo)e.Key)
				{
					case TimerNo.CLEAR_REC:
						_timer.Remove(e.Key);
						_rls2020Data.EventCode = "";
						OnBlinkDetectLED(0x00, false);
						break;
					case TimerNo.UPDATE_PARAM:
						OnRefreshParamView();
						break;
				}
			};
			// The account used for requests and FTP until Connect receives an id or password, or
			// an AU change succeeds.
			_ftpID = "<FTP_USER>";
			_ftpPasswd = "<FTP_PASSWORD>";
		}

		/// <summary>
		/// 設定プラグインを読込む
		/// </summary>
		protected void LoadPlugins()
		{
			string[] setting_intrfaces = new string[]
			{
				typeof(ILaserDetectorSetting).FullName,
			};
			// Collects the types under Directories.MODEL that implement ILaserDetectorSetting;
			// SelectSettingPlugin instantiates them on demand.
			_pluginInfos = new PluginInfos(Directories.MODEL, setting_intrfaces);
		}

		#region メソッド

		/// <summary>
		/// プラグインを実行
		/// </summary>
		public virtual void Run(IMainForm _form)
		{
			// Keeps the host form and empties both tables; no connection is made here.
			_iMainForm = _form;
			DetectorInfo.Clear();
			DetectorParam.Clear();
		}

		/// <summary>
		/// プラグインを終了
		/// </summary>
		public virtual void Stop()
		{
			// Stopping the plug-in only tears the connection down; the plug-in list and the timer
			// stay in place.
			DisConnect();
		}

		/// <summary>
		/// 検知器と通信接続
		/// </summary>
		public virtual void Connect(IPAddress ip, int port, string id, string password, CommRequests requests, int rec)
		{
			// Convenience overload that passes 0 as the source port.
			Connect(ip, port, 0, id, password, requests, rec);
		}

		/// <summary>
		/// 検知器と通信接続
		/// </summary>
		/// <param name="rec">
		/// イベントレコード受信ポート番号
		/// </param>
		public virtual void Connect(IPAddress ip, int port, int srcport, string id, string password, CommRequests requests, int rec)
		{
			try
			{
				//コネクトが確立していない場合
				if (IsConnected == false)
				{
					// A null id or password keeps the current account, so a reconnect can reuse
					// one changed earlier through AU.
					if (id != null)
					{
						_ftpID = id;
					}
					if (password != null)
					{
						_ftpPasswd = password;
					}
					// A new configuration and client are built for each connection. _isRequested
					// is cleared so the first AI answer requests the streams again.
					_config = new RLS2020ClientConfigure();
					_config.IP = ip;
					_config.Port = port;
					_config.SourcePort = srcport;
					_config.ID = _ftpID;
					_config.Password = _ftpPasswd;
					_requests = requests;
					_isRequested = false;

					_rls2020Client = new RLS2020Client(_config);
					_rls2020Client.CommandTimeout += (sender, e) =>
					{
						CommandTimeoutProc(e.command);
					};
					_rls2020Client.ResponseNoData += (sender, e) =>
					{
						ResponseNoDataProc();
					};
					// The PI, AI, SI, RD, MO and DM handlers drop events that arrive while
					// IsConnected is false, for example after DisConnect has started. The AU
					// handler and the plain stream handlers store their data regardless.
					_rls2020Client.PIReceive += (sender, e) =>
					{
						if (IsConnected == true)
						{
							PIReceiveProc(e.PIResponse);
						}
					};
					_rls2020Client.AIReceive += (sender, e) =>
					{
						if (IsConnected == true)
						{
							AIReceiveProc(e.AIResponse);
						}
					};
					_rls2020Client.SIReceive += (sender, e) =>
					{
						if (IsConnected == true)
						{
							SIReceiveProc(e.SIResponse);
						}
					};
					_rls2020Client.AUReceive += (sender, e) =>
					{
						AUReceiveProc(e.AUResponse);
					};
					_rls2020Client.RDReceive += (sender, e) =>
					{
						if (IsConnected == true)
						{
							RDReceiveProc(e.RDResponse);
						}
					};
					// Each per-layer stream is stored in slot LayerNumber % 4; for example, layer
					// number 5 lands in slot 1.
					_rls2020Client.D1Receive += (sender, e) =>
					{
						_rls2020Data.LayerDt[e.D1Response.LayerNumber % 4].FirstDistance = e.D1Response.DistanceData;
					};
					_rls2020Client.D2Receive += (sender, e) =>
					{
						_rls2020Data.LayerDt[e.D2Response.LayerNumber % 4].SecondDistance = e.D2Response.DistanceData;
					};
					_rls2020Client.LVReceive += (sender, e) =>
					{
						_rls2020Data.LayerDt[e.LVResponse.LayerNumber % 4].Level = e.LVResponse.LevelData;
						// Level data feeds the recording only for the layer on show; other layers
						// are kept for the map and the saves.
						if (_recordData != null && e.LVResponse.LayerNumber == _rls2020Data.CurrentLayer)
						{
							_recordData.LevelSize = (ushort)e.LVResponse.LevelData.Length;
							_recordData.Level = e.LVResponse.LevelData;
						}
					};
					_rls2020Client.L2Receive += (sender, e) =>
					{
						_rls2020Data.LayerDt[e.L2Response.LayerNumber % 4].SecondLevel = e.L2Response.LevelData;
					};
					_rls2020Client.LSReceive += (sender, e) =>
					{
						_rls2020Data.LayerDt[e.LSResponse.LayerNumber % 4].StepLevel = e.LSResponse.LevelData;
					};
					_rls2020Client.HAReceive += (sender, e) =>
					{
						_rls2020Data.DetectionArea = e.HAResponse.DistanceData;
						if (_recordData != null)
						{
							// Sizes are in bytes at two per value, so 100 distance values give
							// 200. IA below follows the same rule.
							_recordData.DetectDistanceSize = (ushort)(e.HAResponse.DistanceData.Length * 2);
							_recordData.DetectDistance = e.HAResponse.DistanceData;
						}
					};
					_rls2020Client.IAReceive += (sender, e) =>
					{
						_rls2020Data.InitialArea = e.IAResponse.DistanceData;
						if (_recordData != null)
						{
							_recordData.InitialDistanceSize = (ushort)(e.IAResponse.DistanceData.Length * 2);
							_recordData.InitialDistance = e.IAResponse.DistanceData;
						}
					};
					_rls2020Client.MOReceive += (sender, e) =>
					{
						if (IsConnected == true)
						{
							MOReceiveProc(e.MOResponse);
						}
					};
					_rls2020Client.DMReceive += (sender, e) =>
					{
						if (IsConnected == true)
						{
							DMReceiveProc(e.DMResponse);
						}
					};
					// The client starts before the event-code receiver. If either one throws, the
					// catch blocks below tear both down.
					_rls2020Client.Start();

					// Listens on port rec for event codes from the detector's IP address.
					_eventcodeReceiver = new EventCodeReceiver(rec, _config.IP, 0);
					_eventcodeReceiver.EventCodeReceive += (sender, e) =>
					{
						if (IsConnected == true)
						{
							RECReceiveProc(e.EventCd);
						}
					};
					_eventcodeReceiver.Start();

					// IsConnected turns true only after both receivers are running, so handlers
					// that test it ignore anything that arrived earlier.
					IsConnected = true;
					SendShowCommands(_requests);
				}
				else
				{
					// When already connected, the show commands are sent again with the
					// CommRequests kept from the first connection.
					SendShowCommands(_requests);
				}
			}
			catch (PortIsUsedException ee)
			{
				// The connection is torn down first, then the port message is reported through
				// Failed.
				DisConnect();
				PortIsUsedProc(ee.Message);
			}
			catch (Exception)
			{
				// Any other failure disconnects without raising an event.
				DisConnect();
			}
		}

		/// <summary>
		/// 検知器との通信接続を切る
		/// </summary>
		public virtual void DisConnect()
		{
			// IsConnected is cleared before the data commands are stopped, so late events are
			// dropped while the client closes.
			if (_rls2020Client != null)
			{
				if (IsConnected == true)
				{
					IsConnected = false;
					_rls2020Client.StopAllDataCommand();
				}
				_rls2020Client.Close();
				_rls2020Client = null;
			}
			// Cleared again here to cover the case where no client ever existed.
			IsConnected = false;
			if (_eventcodeReceiver != null)
			{
				_eventcodeReceiver.Close();
				_eventcodeReceiver = null;
			}
			// Forgetting the setting plug-in, the timers and the flags makes the next PI answer
			// select a plug-in again, check the account again and request the streams again.
			_detectorSetting = null;
			_timer.RemoveAll();
			_isCheckAuthed = false;
			_isRequested = false;
			_maskListUpdated = false;

			// Every file downloaded into the settings folder is deleted, so the next device never
			// sees files left from this one. Errors such as a missing folder are ignored.
			DirectoryInfo di = new DirectoryInfo(Directories.SETTINGS);
			try
			{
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
		/// PI, AI and SI come first; the streams follow once AI has told the step range.
		/// </summary>
		protected virtual void SendShowCommands(CommRequests req)
		{
			// With no client, the plug-in is only marked disconnected.
			if (_rls2020Client == null)
			{
				IsConnected = false;
				return;
			}
			_rls2020Client.SendPICommand(new RLS2020PIRequestParam(1));
			_rls2020Client.SendAICommand(new RLS2020AIRequestParam(1));
			_rls2020Client.SendSICommand(new RLS2020SIRequestParam(1));
			// Before the first AI answer the step range is unknown, so the streams are left to
			// AIReceiveProc. Later calls send them directly.
			if (_isRequested == true)
			{
				SendDataCommands(req);
			}
		}

		/// <summary>
		/// 検知データの要求: HA and MO always, RD for every layer, and the streams CommRequests asks
		/// for on the current layer, over the steps AI reported.
		/// </summary>
		protected virtual void SendDataCommands(CommRequests req)
		{
			// Every stream uses the AI step range. For MinStep 0 and MaxStep 380, steps 0 to 380
			// are asked for.
			short start = (short)_rls2020Data.AreaInformation.MinStep;
			short end = (short)_rls2020Data.AreaInformation.MaxStep;
			byte layer = (byte)_rls2020Data.CurrentLayer;

			// HA covers only the current layer, while MO covers all moving objects with no count
			// limit.
			_rls2020Client.SendHACommand(new RLS2020HARequestParam { Operation = 1, Layer = layer, StartStep = start, EndStep = end, SendInterval = 1 });
			_rls2020Client.SendMOCommand(new RLS2020MORequestParam { Operation = 1, MaxCount = 0, DetectedObjectOnly = 0 });
			// RD is asked for on every layer unless CommRequests turns it off. The saves can take
			// any layer, and the RD of the current layer is what completes a frame.
			if (req == null || req.RD)
			{
				for (byte i = 0; i < _rls2020Data.LayerDt.Length; i++)
				{
					_rls2020Client.SendRDCommand(new RLS2020RDRequestParam { Operation = 1, Layer = i, StartStep = start, EndStep = end, SendInterval = 1 });
				}
			}
			// The optional streams follow the current layer at the time of the request; they are
			// not sent again when the layer changes.
			if (req != null)
			{
				if (req.D1)
				{
					_rls2020Client.SendD1Command(new RLS2020D1RequestParam { Operation = 1, Layer = layer, StartStep = start, EndStep = end, SendInterval = 1 });
				}
				if (req.D2)
				{
					_rls2020Client.SendD2Command(new RLS2020D2RequestParam { Operation = 1, Layer = layer, StartStep = start, EndStep = end, SendInterval = 1 });
				}
				if (req.LV)
				{
					_rls2020Client.SendLVCommand(new RLS2020LVRequestParam { Operation = 1, Layer = layer, StartStep = start, EndStep = end, SendInterval = 1 });
				}
				if (req.L2)
				{
					_rls2020Client.SendL2Command(new RLS2020L2RequestParam { Operation = 1, Layer = layer, StartStep = start, EndStep = end, SendInterval = 1 });
				}
				if (req.IA)
				{
					_rls2020Client.SendIACommand(new RLS2020IARequestParam { Operation = 1, Layer = layer, StartStep = start, EndStep = end, SendInterval = 1 });
				}
				if (req.LS)
				{
					// LS takes a start step and a count instead of an end step: steps 0 to 380
					// give a count of 381.
					_rls2020Client.SendLSCommand(new RLS2020LSRequestParam { Operation = 1, Layer = layer, Step = start, Count = (short)(end - start + 1) });
				}
			}
			// DM is asked for only when the version from PI reports support. Without DM, no mask
			// data reaches the map.
			if (_versionInfo != null && _versionInfo.IsSupportDmOutput)
			{
				_rls2020Client.SendDMCommand(new RLS2020DMRequestParam(1));
			}
		}

		/// <summary>
		/// The member order matters: Unit is compared with (int)Units.FEET, which is 1.
		/// </summary>
		protected enum Units
		{
			METER,
			FEET,
		};

		/// <summary>
		/// 設定画面を表示
		/// </summary>
		public void ShowSettingWindow(bool vertical, bool horizontal, float zoom)
		{
			// GetSettingFiles shows its own error and returns false before a PI answer has chosen
			// a plug-in. Otherwise it downloads fresh copies of the setting files each time.
			if (GetSettingFiles() == false)
			{
				return;
			}
			try
			{
				// Copied on every call so unit or icon changes made since PI reach the plug-in.
				_detectorSetting.Unit = (int)Unit;
				_detectorSetting.MenuIconSize = (int)MenuIconSize;
				_detectorSetting.ShowSettingWindow(vertical, horizontal, zoom);
			}
			catch
			{
				MessageBox.Show(RLS2020CustomRes.MESSAGE_FAILED_SHOW_WINDOW
								, Properties.Resources.TITLE_ERROR
								, MessageBoxButtons.OK);
			}
		}

		/// <summary>
		/// 入出力設定画面を表示
		/// </summary>
		public void ShowIOSettingWindow()
		{
			if (GetSettingFiles() == false)
			{
				return;
			}
			try
			{
				_detectorSetting.ShowIOSettingWindow();
			}
			catch
			{
				MessageBox.Show(RLS2020CustomRes.MESSAGE_FAILED_SHOW_WINDOW
								, Properties.Resources.TITLE_ERROR
								, MessageBoxButtons.OK);
			}
		}

		/// <summary>
		/// エリアセット画面を表示 (no RLS-2020 area set window or command exists)
		/// </summary>
		public virtual void SetArea()
		{
			// Always answers Incompatible.
			OnPluginIncompatibleEvent(RLS2020CustomRes.MESSAGE_IMCOMPATIBLE_FUNCTION);
		}

		/// <summary>
		/// データ保存設定を行う
		/// </summary>
		public void SaveData(SaveSettings setting)
		{
			// A buffer of SaveCount fresh scans; RDReceiveProc fills it until it is full. A
			// SaveCount of 0 gives an empty buffer, so nothing is saved.
			_saveSetting = setting;
			_saveData = new SavingData[_saveSetting.SaveCount];
			for (int i = 0; i < _saveSetting.SaveCount; i++)
			{
				_saveData[i] = new SavingData();
			}
			_saveDataCount = 0;
		}

		/// <summary>
		/// Number of active steps: the length of the RD data, else the AI step range.
		/// </summary>
		protected int GetActiveStep()
		{
			// The RD length of the current layer wins. Before any RD arrives, the AI range is
			// used: MinStep 0 and MaxStep 380 give 381, and with no AI yet both are 0, giving 1.
			ushort[] distance = _rls2020Data.LayerDt[_rls2020Data.CurrentLayer].Distance;
			if (distance != null)
			{
				return distance.Length;
			}
			return _rls2020Data.AreaInformation.MaxStep - _rls2020Data.AreaInformation.MinStep + 1;
		}

		/// <summary>
		/// Copies one array into a new int array of the given length; shorter or missing data
		/// leaves zeros.
		/// </summary>
		private static int[] ToIntArray<T>(T[] src, int length)
		{
			int[] dst = new int[length];
			if (src != null)
			{
				// Convert.ToInt32 accepts any of the numeric element types. Source values past
				// length are dropped, and missing ones stay 0.
				for (int i = 0; i < length && i < src.Length; i++)
				{
					dst[i] = Convert.ToInt32(src[i]);
				}
			}
			return dst;
		}

		/// <summary>
		/// MAPデータコンフィグの更新 (RLS-2020: 95 degrees from -2.5, 20 m)
		/// </summary>
		private void UpdateMapConfig(MapConfigure config)
		{
			// One length for every array, so the map gets arrays of equal size even when the
			// streams differ in length.
			int activeStep = GetActiveStep();

			//	エリアマップ
			config.AreaMapConfig.Scale = 2;
			// 95 degrees from -2.5 to 92.5. CenterStep is half the active steps, so 381 steps give
			// 190.
			config.AreaMapConfig.Angle = 95;
			config.AreaMapConfig.CenterStep = activeStep / 2;
			config.AreaMapConfig.MaxDistance = MAX_DISTANCE;
			config.AreaMapConfig.StartDegree = (float)(-2.5);
			config.AreaMapConfig.EndDegree = (float)(92.5);
			config.AreaMapConfig.OriginType = 1;
			config.AreaMapConfig.LineInterval = 1;

			//	MpaData生成
			config.MapData = new MapData();
			config.MapData.CurrentLayer = _rls2020Data.CurrentLayer;

			//	計測データ設定
			for (int i = 0; i < _rls2020Data.LayerDt.Length; i++)
			{
				LayerData layer = _rls2020Data.LayerDt[i];
				config.MapData.MapMeasureDt[i] = new MapMeasureData();
				config.MapData.MapMeasureDt[i].CurrentLayer = i;
				config.MapData.MapMeasureDt[i].Distance = ToIntArray(layer.Distance, activeStep);
				// Without D1 data, the first echo is drawn from RD instead.
				config.MapData.MapMeasureDt[i].FirstDistance = ToIntArray(layer.FirstDistance != null ? layer.FirstDistance : layer.Distance, activeStep);
				config.MapData.MapMeasureDt[i].SecondDistance = ToIntArray(layer.SecondDistance, activeStep);
				config.MapData.MapMeasureDt[i].FirstLevel = ToIntArray(layer.Level, activeStep);
				config.MapData.MapMeasureDt[i].SecondLevel = ToIntArray(layer.SecondLevel, activeStep);
				// HA and IA are not per layer, so the same arrays go into every layer slot.
				config.MapData.MapMeasureDt[i].DetectionArea = ToIntArray(_rls2020Data.DetectionArea, activeStep);
				config.MapData.MapMeasureDt[i].InitialArea = ToIntArray(_rls2020Data.InitialArea, activeStep);
			}
			// All active steps are drawn, from index 0 to activeStep - 1.
			config.MapDrawingConfig.StartStep = 0;
			config.MapDrawingConfig.EndStep = activeStep - 1;

			config.MapData.MapDetectorSt = new MapDetectorSetting();
			config.MapData.MapDetectorSt.ActiveStep = activeStep;
			config.MapData.MapDetectorSt.AreaLineH = _rls2020Data.AreaSetting.AreaLineWidth;
			config.MapData.MapDetectorSt.AreaLineV = _rls2020Data.AreaSetting.AreaLineHeight;
			config.MapData.MapDetectorSt.DetectVLine = _rls2020Data.AreaSetting.DetectVLine;
			config.MapData.MapDetectorSt.Function = _rls2020Data.AreaSetting.Function;
			config.MapData.MapDetectorSt.MaxDistance = MAX_DISTANCE;
			config.MapData.MapDetectorSt.MinDistance = _rls2020Data.AreaInformation.MinDistance;
			// Degrees per step: 95 / 380 gives 0.25.
			config.AreaMapConfig.StepResolution = config.AreaMapConfig.Angle / (float)activeStep;
		}

		/// <summary>
		/// 画面マップ画面の描画
		/// </summary>
		public void GetAreaBitmap(Graphics g, MapConfigure config)
		{
			// Only Units.FEET draws in feet; any other Unit value draws in metres.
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
			config.MapData.EventCode = _rls2020Data.EventCode;

			//	アラームポイントの取得
			MOData[] mos = _rls2020Data.MOsDt.MODt;
			// Before the first MO answer MODt is null, and the map gets a count of 0 with an empty
			// array.
			if (mos != null)
			{
				config.MapData.MOCount = mos.Length;
				config.MapData.MapMODt = new MapMOData[mos.Length];
				for (int i = 0; i < mos.Length; i++)
				{
					config.MapData.MapMODt[i] = new MapMOData();
					config.MapData.MapMODt[i].CurrentX = mos[i].CurrentX;
					config.MapData.MapMODt[i].CurrentY = mos[i].CurrentY;
					config.MapData.MapMODt[i].OriginalX = mos[i].OriginalX;
					config.MapData.MapMODt[i].OriginalY = mos[i].OriginalY;
					config.MapData.MapMODt[i].Area = mos[i].Area;
					config.MapData.MapMODt[i].Size = mos[i].Size;
					config.MapData.MapMODt[i].Status = mos[i].Status;
					config.MapData.MapMODt[i].Step = mos[i].Step;
				}
			}
			else
			{
				config.MapData.MOCount = 0;
				config.MapData.MapMODt = new MapMOData[0];
			}

			//	マップ色の設定 (mask cells, as the setting forms colour them)
			if (config.MapColors.CellColor.Count == 0)
			{
				// Colours are added only while the list is empty, so repeated draws with the same
				// config add no duplicates. A1, A2, B1 and B2 use the same colours as the LEDs set
				// up in PIReceiveProc.
				config.MapColors.CellColor.Add(new MaskingCellColor((byte)MASKINGSETTING_CELLFLAGS.B2, Color.FromArgb(0xFF, 0xFF, 0xC0, 0xA0)));
				config.MapColors.CellColor.Add(new MaskingCellColor((byte)MASKINGSETTING_CELLFLAGS.B1, Color.FromArgb(0xFF, 0x57, 0xFF, 0x92)));
				config.MapColors.CellColor.Add(new MaskingCellColor((byte)MASKINGSETTING_CELLFLAGS.A1, Color.FromArgb(0xFF, 0xC0, 0x00, 0xFF)));
				config.MapColors.CellColor.Add(new MaskingCellColor((byte)MASKINGSETTING_CELLFLAGS.A2, Color.FromArgb(0xFF, 0x00, 0xC0, 0xC0)));
				config.MapColors.CellColor.Add(new MaskingCellColor((byte)MASKINGSETTING_CELLFLAGS.MASK, Color.Black));
			}

			// マスキングデータ取得
			LayerData current = _rls2020Data.LayerDt[_rls2020Data.CurrentLayer];
			// Mask data comes from the current layer's DM answer. When it is null, the row, column
			// and size settings keep their earlier values.
			config.MapData.MapMaskingDt.MaskData = current.MaskData;
			if (current.MaskData != null)
			{
				config.MapData.MapMaskingDt.Row = current.MaskData.GetLength(0);
				config.MapData.MapMaskingDt.Column = current.MaskData.GetLength(1);
				config.MapData.MapMaskingDt.Enable = current.Enable;
				config.MapData.MapMaskingDt.Mode = 1;
				config.MaskingMapConfig.TotalBlockRow = current.MaskData.GetLength(0);
				config.MaskingMapConfig.TotalBlockClumn = current.MaskData.GetLength(1);
				config.MaskingMapConfig.MaskingSize = current.Size;
				config.MaskingMapConfig.OffsetBlockRow = 5;
				config.MaskingMapConfig.OffsetBlockColumn = 5;
			}

			// The map object is built once from the first config; later draws reuse it and pass it
			// the new config.
			if (_map == null)
			{
				_map = new RLS2020Map(config);
			}
			_map.GetAreaBmp(g, config);
		}

		/// <summary>
		/// 検知器から設定ファイルを取得する (FTP, with 006's FtpComm)
		/// search.info, search.init and 2020tasf are optional; the others are required.
		/// </summary>
		public bool GetSettingFiles()
		{
			// _config comes from Connect and _detectorSetting from the first PI answer; both are
			// needed before any FTP transfer.
			if (_config == null || _detectorSetting == null)
			{
				MessageBox.Show(RLS2020CustomRes.MESSAGE_FAILED_SHOW_WINDOW
								, Properties.Resources.TITLE_ERROR
								, MessageBoxButtons.OK);
				return false;
			}
			try
			{
				Directory.CreateDirectory(Directories.SETTINGS);
				// Files of this list that are missing are skipped by catching WebException. Any
				// other error falls through to the outer catch and fails the whole download.
				foreach (string name in new string[] { RLS2020Names.FILENAME_SEARCH_INFO, RLS2020Names.FILENAME_SEARCH_INIT, RLS2020Names.FILENAME_AUTO_FUNCTION })
				{
					try
					{
						GetFile(name);
					}
					catch (WebException)
					{ }
				}
				// Any failure here shows the download error and returns false. Files fetched
				// before the failure stay in the settings folder.
				foreach (string name in SETTING_FILES)
				{
					GetFile(name);
				}
			}
			catch
			{
				MessageBox.Show(RLS2020CustomRes.MESSAGE_FAILED_DOWNLOAD_SETTING
								, Properties.Resources.TITLE_ERROR
								, MessageBoxButtons.OK);
				return false;
			}
			return true;
		}

		/// <summary>
		/// 検知器からFTPでファイルを取得する
		/// </summary>
		protected virtual void GetFile(string name)
		{
			// A new FtpComm is made for each file, using the current account in binary passive
			// mode.
			FtpComm ftp = new FtpComm(new FtpCommConfigure { ID = _ftpID, Password = _ftpPasswd, binary = true, passive = true });
			ftp.GetFile("ftp://" + _config.IP.ToString() + Directories.FTP_ROOT + name, Directories.SETTINGS + name);
		}

		/// <summary>
		/// 検知器へ設定ファイルをアップロードする
		/// </summary>
		protected virtual void UploadSettingFiles()
		{
			// search.info and search.init go first, then SETTING_FILES, each only if it exists
			// locally. The auto-function file is downloaded but never uploaded.
			foreach (string name in new string[] { RLS2020Names.FILENAME_SEARCH_INFO, RLS2020Names.FILENAME_SEARCH_INIT }.Concat(SETTING_FILES))
			{
				if (File.Exists(Directories.SETTINGS + name))
				{
					UploadFile("ftp://" + _config.IP.ToString() + Directories.FTP_ROOT + name, Directories.SETTINGS + name);
				}
			}
		}

		/// <summary>
		/// 検知器にFTPでファイルをアップロードする
		/// </summary>
		protected virtual void UploadFile(string remote_path, string local_path)
		{
			// No proxy and no cache, a 3-second timeout, and no kept-alive connection between
			// uploads.
			FtpWebRequest request = (FtpWebRequest)WebRequest.Create(new Uri(remote_path));
			request.Proxy = null;
			request.Credentials = new NetworkCredential(_ftpID, _ftpPasswd);
			request.Method = WebRequestMethods.Ftp.UploadFile;
			request.KeepAlive = false;
			request.Timeout = 3000;
			request.UseBinary = true;
			request.UsePassive = true;
			request.CachePolicy = new RequestCachePolicy(RequestCacheLevel.NoCacheNoStore);

			// The file is copied into the request stream. The upload is complete only after
			// GetResponse below.
			using (Stream s = request.GetRequestStream())
			{
				using (FileStream fs = new FileStream(local_path, FileMode.Open, FileAccess.Read))
				{
					fs.CopyTo(s);
				}
			}
			// GetResponse finishes the transfer, and an FTP error status comes back as a
			// WebException. The empty block only disposes the response.
			using (FtpWebResponse resp = (FtpWebResponse)request.GetResponse())
			{
			}
		}
		#endregion

		#region イベント
		/// <summary>
		/// Each On* method raises its event, with this plug-in as sender, only when a handler is
		/// attached.
		/// </summary>
		protected virtual void OnPluginSuccessEvent(string message)
		{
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
		protected virtual void OnRefreshView()
		{
			if (RefreshView != null)
			{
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
				SetBlinkDetectLED(this, new SetBlinkDetectLEDEvent(no, text, color));
			}
		}
		protected virtual void OnBlinkDetectLED(byte status, bool sound)
		{
			if (BlinkDetectLED != null)
			{
				BlinkDetectLED(this, new BlinkDetectLEDEvent(status, sound));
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
		/// タイムアウトプロシージャ
		/// </summary>
		protected virtual void CommandTimeoutProc(string command)
		{
			// A command timeout is handled as a lost connection.
			ConnectionLostProc();
		}

		/// <summary>
		/// 応答データがない時のプロシージャ
		/// </summary>
		protected virtual void ResponseNoDataProc()
		{
			ConnectionLostProc();
		}

		/// <summary>
		/// Several watches can run out at once (PI, AI and SI are sent together); only the first
		/// closes the connection and raises Failed.
		/// </summary>
		private void ConnectionLostProc()
		{
			// The check and the disconnect happen under the lock, so only the first of several
			// simultaneous timeouts tears down the connection.
			lock (_lockObject)
			{
				if (IsConnected == false)
				{
					return;
				}
				DisConnect();
			}
			// Failed is raised outside the lock, once per lost connection.
			OnPluginFailedEvent(RLS2020CustomRes.MESSAGE_COMMAND_TIMEOUT);
		}

		/// <summary>
		/// ポートが使用中だった場合
		/// </summary>
		protected virtual void PortIsUsedProc(string message)
		{
			OnPluginFailedEvent(message);
		}

		/// <summary>
		/// Chooses the setting plug-in whose ProductModel the device's model names. Null if none.
		/// </summary>
		protected virtual ILaserDetectorSetting SelectSettingPlugin(string model)
		{
			// Each call creates new instances of the plug-ins in list order, until one matches.
			foreach (PluginInfo pluginInfo in _pluginInfos.PluginInfoList)
			{
				ILaserDetectorSetting setting = pluginInfo.CreateInstance<ILaserDetectorSetting>();
				// Matching is by substring and the first match wins. A model "AB-1S" would match a
				// plug-in for "AB-1" if that one comes first. A null model matches nothing.
				if (setting != null && model != null && model.Contains(setting.ProductModel))
				{
					return setting;
				}
			}
			return null;
		}

		/// <summary>
		/// 製品情報を受け取った際、処理
		/// </summary>
		protected virtual void PIReceiveProc(RLS2020PIResponse response)
		{
			// The IP shown is the one used to connect, not one reported by the device.
			_rls2020Data.DetectorInfo.Model = response.Model;
			_rls2020Data.DetectorInfo.Version = response.Version;
			_rls2020Data.DetectorInfo.SerialNo = response.SerialNo;
			_rls2020Data.DetectorInfo.IPAddr = _config.IP.ToString();
			try
			{
				// An unparsable version falls back to a default VersionInfo. Its flags then decide
				// whether DM and border sensitivity are used.
				_versionInfo = new VersionInfo(response.Version);
			}
			catch
			{
				_versionInfo = new VersionInfo();
			}

			//	モデルに合わせてプラグインを選択する
			if (_detectorSetting == null)
			{
				// A plug-in is chosen only once per connection. With no match, Failed is raised
				// and the method returns, so the account check, Success and the info list are
				// skipped, and the next PI answer tries again.
				ILaserDetectorSetting setting = SelectSettingPlugin(response.Model);
				if (setting == null)
				{
					OnPluginFailedEvent(RLS2020CustomRes.MESSAGE_MODEL_INVALID);
					return;
				}
				// Save and UpdateSettingData handlers are attached once, to the newly chosen
				// plug-in.
				_detectorSetting = setting;
				_detectorSetting.Unit = Unit;
				_detectorSetting.MenuIconSize = MenuIconSize;
				_detectorSetting.Version = response.Version;
				_detectorSetting.Save += (sender, e) =>
				{
					SettingSaveProc(e);
				};
				_detectorSetting.UpdateSettingData += (sender, e) =>
				{
					UpdateSettingDataProc();
				};
			}

			// 初回の認証チェック: the FTP login uses the same account as the requests
			if (_isCheckAuthed == false)
			{
				// The first PI answer also proves the account: search_usr.conf is downloaded with
				// the current ID and password.
				try
				{
					Directory.CreateDirectory(Directories.SETTINGS);
					GetFile(RLS2020Names.FILENAME_SEARCH_USER_CONF);
				}
				catch (WebException e)
				{
					FtpWebResponse ftpResponse = e.Response as FtpWebResponse;
					// Only NotLoggedIn counts as a wrong account. Any other WebException falls
					// through, and the check is still marked done.
					if (ftpResponse != null
						&& ftpResponse.StatusCode == FtpStatusCode.NotLoggedIn)
					{
						// The device ignores requests with a wrong password, so the connection is
						// closed first (off the receive thread) and the host may retry.
						ThreadPool.QueueUserWorkItem(state =>
						{
							// Returning before _isCheckAuthed is set means the Success event and
							// the info rows never follow a failed login.
							DisConnect();
							OnAuthFailed(false, true);
						});
						return;
					}
				}
				catch
				{ }
				// Any other failure of the download is ignored, so the check counts as done and
				// runs again only after DisConnect.
				_isCheckAuthed = true;
				// Repeating every 5000 ms; it refreshes the parameter view until DisConnect
				// removes all timers.
				_timer.Add((object)TimerNo.UPDATE_PARAM, 5000, true);

				// LED bits 0, 2, 4 and 6 are named A1, A2, B1 and B2, and the odd bits are blank
				// black. GetLEDStatus returns the same bits.
				OnSetBlinkDetectLED((byte)1u << 0, "A1", Color.FromArgb(0xff, 0xc0, 0x00, 0xff));
				OnSetBlinkDetectLED((byte)1u << 2, "A2", Color.FromArgb(0xff, 0x00, 0xc0, 0xc0));
				OnSetBlinkDetectLED((byte)1u << 4, "B1", Color.FromArgb(0xff, 0x57, 0xff, 0x92));
				OnSetBlinkDetectLED((byte)1u << 6, "B2", Color.FromArgb(0xff, 0xff, 0xc0, 0xa0));
				OnSetBlinkDetectLED((byte)1u << 1, "", Color.Black);
				OnSetBlinkDetectLED((byte)1u << 3, "", Color.Black);
				OnSetBlinkDetectLED((byte)1u << 5, "", Color.Black);
				OnSetBlinkDetectLED((byte)1u << 7, "", Color.Black);
			}

			// Success is raised for every PI answer that passes. The info rows are updated in
			// place by name.
			OnPluginSuccessEvent("");

			AddDetectorInfoList(RLS2020CustomRes.INFO_MODEL, _rls2020Data.DetectorInfo.Model);
			AddDetectorInfoList(RLS2020CustomRes.INFO_VERSION, _rls2020Data.DetectorInfo.Version);
			AddDetectorInfoList(RLS2020CustomRes.INFO_SERIALNO, _rls2020Data.DetectorInfo.SerialNo);
			AddDetectorInfoList(RLS2020CustomRes.INFO_IPADDRESS, _rls2020Data.DetectorInfo.IPAddr);
		}

		/// <summary>
		/// エリア情報を受け取った際、処理. The first AI starts the data streams.
		/// </summary>
		protected virtual void AIReceiveProc(RLS2020AIResponse response)
		{
			// AreaInformation is updated in place, so later reads in SendDataCommands and
			// GetActiveStep see the new range.
			AreaInfomations info = _rls2020Data.AreaInformation;
			info.Layer = response.Layer;
			info.Step = response.Step;
			info.RotationalSpeed = response.RotationalSpeed;
			info.MinDistance = response.MinDistance;
			info.MaxDistance = response.MaxDistance;
			info.MinStep = response.MinStep;
			info.MaxStep = response.MaxStep;
			info.CenterStep = response.CenterStep;
			info.IsAreaSet = response.IsAreaSet;
			// Any nonzero IsAreaSet counts as set.
			IsAreaSet = response.IsAreaSet != 0;

			// The recording's copy exists only after the first SI answer has created _recordData.
			if (_recordData != null)
			{
				_recordData.Layer = response.Layer;
				_recordData.SettingsDatas.Layer = response.Layer;
				_recordData.SettingsDatas.Step = response.Step;
				_recordData.SettingsDatas.RotationalSpeed = response.RotationalSpeed;
				_recordData.SettingsDatas.MinDistance = response.MinDistance;
				_recordData.SettingsDatas.MaxDistance = response.MaxDistance;
				_recordData.SettingsDatas.MinStep = response.MinStep;
				_recordData.SettingsDatas.MaxStep = response.MaxStep;
				_recordData.SettingsDatas.CenterStep = response.CenterStep;
			}

			// Only the first AI answer after a connect requests the streams. Later requests go
			// through SendShowCommands now that _isRequested is set.
			if (_isRequested == false && _rls2020Client != null)
			{
				_isRequested = true;
				SendDataCommands(_requests);
			}
		}

		/// <summary>
		/// 設定情報を受け取った際、処理. The 31 words map in order onto AreaSettings.
		/// </summary>
		protected virtual void SIReceiveProc(RLS2020SIResponse r)
		{
			// The SI fields are copied one by one into the shared AreaSetting.
			AreaSettings s = _rls2020Data.AreaSetting;
			s.Mode = r.StateSettingSituation;
			s.Custom = r.StateSettingCustom;
			s.Function = r.DetectType;
			s.Sensitivity = r.DetectAlertMobJudgeTime;
			s.ObjectSize = r.DetectAlertMobSize;
			s.ObjectHeight = r.DetectVMobHeight;
			s.MinSize = r.DetectMobSizeMin;
			s.MaxSize = r.DetectMobSizeMax;
			s.BadEnvironment = r.SearchBadEnv;
			s.Animal = r.DetectVAnimal;
			s.AreaAutoRefresh = r.AreaAutoRefresh;
			s.UpdateHeightLimit = r.SearchVHeightLimit;
			s.AreaUpdateH = r.SearchHRadiusLimit;
			s.DetectVLine = r.DetectVLine;
			s.AlarmDuration = r.DetectAlertMobAlarmTime;
			s.AreaLineWidth = r.AreaDistanceWidth;
			s.AreaLineHeight = r.AreaDistanceHeight;
			s.Offset = r.AreaOffset;
			s.AMEnable = r.StateMaskEnable;
			s.AMTime = r.StateMaskTime;
			s.AMRate = r.StateMaskRate;
			s.AMSensitivity = r.StateMaskSens;
			s.AREnable = r.StateAreaChangeEnable;
			s.ARTime = r.StateAreaChangeTime;
			s.ARSensitivity = r.StateAreaChangeSens;
			s.SOEnable = r.StateDirtEnable;
			s.SOTime = r.StateDirtDetectTime;
			s.SORate = r.StateDirtRate;
			s.SOSensitivity = r.SOSensitivity;
			s.DQOutputEnable = r.StateDQOutputEnable;
			s.DQOffDelay = r.StateDQOutputDelayTime;
			s.RelayCount = r.RelayCount;
			// Each SI answer builds a new relay array rather than editing the old one.
			s.Relay = r.Relay.Select(x => new RelaySettings { IO = x.IO, Contact = x.Contact, Alarm = x.Alarm }).ToArray();
			s.BorderSens = r.BorderSens;

			// The parameter list is rebuilt from every SI answer.
			AddDetectorParamLists();

			// The first SI answer creates the recorder at 10 fps, with 100 frames (10 seconds) of
			// pre-recording and a record count of 0. ShowRecordWindow reports Incompatible until
			// this happens.
			if (_recordData == null)
			{
				_recording = new Recording(new RecordConfigure { FPS = 10, PreRecordCnt = 10 * 10, RecordCnt = 0 });
				_recordData = new RecordData();
				_recordData.SettingsDatas = new SettingsData();
			}
			// The settings are copied on every SI answer, so the frames recorded next carry the
			// current values.
			SettingsData d = _recordData.SettingsDatas;
			d.Mode = s.Mode; d.Custom = s.Custom; d.Function = s.Function; d.Sensitivity = s.Sensitivity;
			d.ObjectSize = s.ObjectSize; d.ObjectHeight = s.ObjectHeight; d.MinSize = s.MinSize; d.MaxSize = s.MaxSize;
			d.BadEnv = s.BadEnvironment; d.Animal = s.Animal; d.AreaAutoRefresh = s.AreaAutoRefresh;
			d.AreaUpdate = r.SearchVHeightLimit; d.AreaUpdateH = r.SearchHRadiusLimit; d.DetectVLine = s.DetectVLine;
			d.AlarmDuration = s.AlarmDuration; d.AreaLineH = s.AreaLineWidth; d.AreaLineV = s.AreaLineHeight; d.Offset = s.Offset;
			d.AMEnable = s.AMEnable; d.AMTime = s.AMTime; d.AMRate = s.AMRate; d.AMSensitivity = s.AMSensitivity;
			d.AREnable = s.AREnable; d.ARTime = s.ARTime; d.ARRate = s.ARSensitivity;
			d.SOEnable = s.SOEnable; d.SOTime = s.SOTime; d.SORate = s.SORate; d.SOSensitivity = s.SOSensitivity;
			d.DQOutputEnable = s.DQOutputEnable; d.DQOffDelay = s.DQOffDelay; d.RelayCount = s.RelayCount;
		}

		/// <summary>
		/// 距離データを受け取った際、処理. RD of the current layer ends a frame.
		/// </summary>
		protected virtual void RDReceiveProc(RLS2020RDResponse response)
		{
			// Slot index taken modulo the four layer slots.
			int layer = response.LayerNumber % 4;
			_rls2020Data.LayerDt[layer].Distance = response.DistanceData;

			// A scan is saved only while a buffer exists, is not full and the layer is enabled.
			// SaveScan writes the file once the buffer fills.
			if (_saveData != null && _saveDataCount < _saveSetting.SaveCount && IsSaveLayer(layer))
			{
				SaveScan(layer, response.Counter);
			}

			// Only the current layer's RD completes a frame: its sizes go into the record, the
			// frame is recorded and the view refreshed. 381 values give StepCnt 381 and DistSize
			// 762.
			if (layer == _rls2020Data.CurrentLayer)
			{
				if (_recordData != null)
				{
					_recordData.StepCnt = (ushort)response.DistanceData.Length;
					_recordData.DistSize = (ushort)(response.DistanceData.Length * 2);
					_recordData.Distance = response.DistanceData;
				}
				RecordFrame();
				OnRefreshView();
			}
		}

		/// <summary>
		/// Slots 0 to 2 use the flags for layers 1 to 3; any other value uses SaveLayer4.
		/// </summary>
		private bool IsSaveLayer(int layer)
		{
			switch (layer)
			{
				case 0: return _saveSetting.SaveLayer1;
				case 1: return _saveSetting.SaveLayer2;
				case 2: return _saveSetting.SaveLayer3;
				default: return _saveSetting.SaveLayer4;
			}
		}

		/// <summary>
		/// 移動物体情報を受け取った際、処理
		/// </summary>
		protected virtual void MOReceiveProc(RLS2020MOResponse response)
		{
			// The array follows MOCount, so response.MOData needs at least that many entries.
			MOData[] mos = new MOData[response.MOCount];
			for (int i = 0; i < response.MOCount; i++)
			{
				RLS2020MOData m = response.MOData[i];
				mos[i] = new MOData
				{
					CurrentX = m.CurrentX, CurrentY = m.CurrentY, OriginalX = m.OriginalX, OriginalY = m.OriginalY,
					Area = m.Area, Size = m.Size, Status = m.Status, Time = m.Time, Cycle = m.Cycle, Step = m.Step,
					Distance = m.Distance, SpeedX = m.SpeedX, SpeedY = m.SpeedY, Height = m.Height,
					PreStep = m.PreStep, PreDistance = m.PreDistance,
				};
			}
			_rls2020Data.MOsDt.MOCount = response.MOCount;
			_rls2020Data.MOsDt.MODt = mos;

			if (_recordData != null)
			{
				_recordData.MOCnt = response.MOCount;
				// 32 bytes per moving object, so 3 objects give 96.
				_recordData.MOSize = (ushort)(response.MOCount * 32);
				_recordData.MODatas = response.MOData;
			}
		}

		/// <summary>
		/// 出力マスク情報を受け取った際、処理
		/// </summary>
		protected virtual void DMReceiveProc(RLS2020DMResponse response)
		{
			// DM data is stored on the layer current at the moment it arrives.
			LayerData layer = _rls2020Data.LayerDt[_rls2020Data.CurrentLayer];
			layer.MaskSelect = response.Select;
			layer.Enable = response.Enable;
			layer.Size = response.Size;
			layer.MaskData = response.Data;

			if (_recordData != null)
			{
				_recordData.MaskEnable = (ushort)(response.Enable ? 1 : 0);
				_recordData.MaskSize = (ushort)response.Data.Length;
				// The recording gets a clone, so it keeps its own copy of the mask.
				_recordData.MaskData = (byte[,])response.Data.Clone();
			}

			// The mask list goes to the host once per connection. Select is 1-based, so 3 selects
			// index 2, and 0 selects index 0.
			if (_maskListUpdated == false)
			{
				string[] list = { "No.1", "No.2", "No.3", "No.4" };
				OnSetMaskingList(list, response.Select > 0 ? response.Select - 1 : 0);
				_maskListUpdated = true;
			}
		}

		/// <summary>
		/// ユーザ情報の結果を受け取った際、処理
		/// </summary>
		protected virtual void AUReceiveProc(RLS2020AUResponse response)
		{
			// On success, a pending account from ShowPasswordSettingWindow is adopted by the
			// plug-in and by the client, so the next requests use it. ChangePassword then tells
			// the host.
			if (response.Result == RLS2020AUResult.OK)
			{
				if (_newID != null)
				{
					_ftpID = _newID;
					_ftpPasswd = _newPasswd;
					if (_rls2020Client != null)
					{
						_rls2020Client.ID = _ftpID;
						_rls2020Client.Password = _ftpPasswd;
					}
					_newID = _newPasswd = null;
					OnChangePassword(_ftpID, _ftpPasswd);
				}
			}
			else
			{
				// On failure the pending account is dropped. The id flag of AuthFailed is true
				// only for the NTMACH result.
				_newID = _newPasswd = null;
				OnAuthFailed(response.Result == RLS2020AUResult.NTMACH, true);
			}
		}

		/// <summary>
		/// イベントコードを受け取った際、処理. MasterAlarm names the alarmed area (A1, A2, B1, B2).
		/// </summary>
		protected void RECReceiveProc(EventCode eventcode)
		{
			// Each new code restarts the 2-second clear timer.
			if (_timer.IsExistKey((object)TimerNo.CLEAR_REC))
			{
				_timer.Remove((object)TimerNo.CLEAR_REC);
			}
			// The last character of the code is dropped for display and recording.
			// StartRecordByTrigger receives the full code and drops it itself for TriggerREC.
			string code = eventcode.Code.Remove(eventcode.Code.Length - 1, 1);
			_rls2020Data.EventCode = code;

			// A sound is played only when the LEDs change from no alarm to an alarm, not on every
			// repeated code.
			byte status = GetLEDStatus(eventcode.MasterAlarm);
			OnBlinkDetectLED(status, status != 0x00 && _prev_ledstatus == 0x00);
			_prev_ledstatus = status;

			if (_recordData != null)
			{
				_recordData.RECSize = (ushort)code.Length;
				_recordData.REC = code;
			}
			StartRecordByTrigger(eventcode.Code);
			// Added without the repeat flag that UPDATE_PARAM uses. If no code arrives for 2000
			// ms, the handler clears the code and the LEDs.
			_timer.Add((object)TimerNo.CLEAR_REC, 2000);
		}

		/// <summary>
		/// LED bits of an area name, in the 4-area layout of SetBlinkDetectLED.
		/// </summary>
		protected static byte GetLEDStatus(string area)
		{
			// Any other name, including an empty one, turns all LEDs off.
			switch (area)
			{
				case "A1": return 0x01;
				case "A2": return 0x04;
				case "B1": return 0x10;
				case "B2": return 0x40;
				default: return 0x00;
			}
		}

		/// <summary>
		/// 設定プラグインの保存: upload, CM user-data save, progress. No area set follows a range
		/// change: the RLS-2020 has none (SetArea answers Incompatible).
		/// </summary>
		protected virtual void SettingSaveProc(SaveEvent e)
		{
			// Upload and the CM save run first; the progress window is shown only when detection
			// or IO settings were saved.
			UploadSettingFiles();
			_rls2020Client.SendCMCommand(new RLS2020CMRequestParam(1, CM_SAVE_USER));
			if (e.DetectionSetting || e.IOSetting)
			{
				ShowProgressWindow(RLS2020CustomRes.TITLE_SETTING_DETECTIONSETTING
									, RLS2020CustomRes.MESSAGE_SETTING_DETECTIONSETTING
									, 10
									, 3000);
			}
		}

		/// <summary>
		/// 設定プラグインへ最新の計測データを渡す
		/// </summary>
		protected virtual void UpdateSettingDataProc()
		{
			// Shares the static lock with ConnectionLostProc.
			lock (_lockObject)
			{
				int activeStep = GetActiveStep();
				MapData mapData = new MapData();
				mapData.CurrentLayer = _rls2020Data.CurrentLayer;
				// Only the current layer's distances and the moving objects are handed over; the
				// other layers stay empty.
				mapData.MapMeasureDt[mapData.CurrentLayer] = new MapMeasureData();
				mapData.MapMeasureDt[mapData.CurrentLayer].Distance = ToIntArray(_rls2020Data.LayerDt[mapData.CurrentLayer].Distance, activeStep);
				mapData.MapDetectorSt.ActiveStep = activeStep;

				MOData[] mos = _rls2020Data.MOsDt.MODt != null ? _rls2020Data.MOsDt.MODt : new MOData[0];
				mapData.MOCount = mos.Length;
				mapData.MapMODt = new MapMOData[mos.Length];
				for (int i = 0; i < mos.Length; i++)
				{
					mapData.MapMODt[i] = new MapMOData();
					mapData.MapMODt[i].CurrentX = mos[i].CurrentX;
					mapData.MapMODt[i].CurrentY = mos[i].CurrentY;
					mapData.MapMODt[i].OriginalX = mos[i].OriginalX;
					mapData.MapMODt[i].OriginalY = mos[i].OriginalY;
					mapData.MapMODt[i].Area = mos[i].Area;
					mapData.MapMODt[i].Size = mos[i].Size;
					mapData.MapMODt[i].Status = mos[i].Status;
					mapData.MapMODt[i].Step = mos[i].Step;
				}
				// Hands the new MapData to the plug-in through its SensingMapData property.
				_detectorSetting.SensingMapData = mapData;
			}
		}

		protected void AddDetectorInfoList(string name, string val)
		{
			// Updates the row when the name exists and adds it otherwise, so repeated PI answers
			// never duplicate rows.
			if (DetectorInfo.Find(name) == null)
			{
				DetectorInfo.Add(name, val);
			}
			else
			{
				DetectorInfo.ChangeValue(name, val);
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
			// Removes the row only when it is present, so a missing name is not an error.
			if (DetectorParam.Find(name) != null)
			{
				DetectorParam.Remove(name);
			}
		}

		private string EnableText(ushort value)
		{
			// Any nonzero value reads as enabled.
			return value != 0 ? RLS2020CustomRes.PARAM_ENABLE : RLS2020CustomRes.PARAM_DISABLE;
		}

		/// <summary>
		/// A length in millimetres, shown in metres or feet after Unit.
		/// </summary>
		private string LengthText(ushort mm)
		{
			if (Unit == (int)Units.FEET)
			{
				// Millimetres to one decimal: 2500 gives "2.5 m", and 2549 also rounds to "2.5 m".
				return UnitConverter.MeterToFeet(mm / 1000.0).ToString("0.0") + " ft";
			}
			return (mm / 1000.0).ToString("0.0") + " m";
		}

		/// <summary>
		/// 検知器設定情報 (DetectorParam) を SI の値から作る
		/// </summary>
		protected void AddDetectorParamLists()
		{
			AreaSettings s = _rls2020Data.AreaSetting;
			string[] situations = { RLS2020CustomRes.PARAM_STATE_SITUATION_INDOOR, RLS2020CustomRes.PARAM_STATE_SITUATION_INDOOR_HIGH_RES,
									RLS2020CustomRes.PARAM_STATE_SITUATION_THROW, RLS2020CustomRes.PARAM_STATE_SITUATION_OUTDOOR };
			// A Mode outside the table is shown as its number, for example "7".
			AddDetectorParamList(RLS2020CustomRes.PARAM_STATE_SETTING_SITUATION, s.Mode < situations.Length ? situations[s.Mode] : s.Mode.ToString());
			// The custom row is shown only while custom is set, and removed otherwise.
			if (s.Custom != 0)
			{
				AddDetectorParamList(RLS2020CustomRes.PARAM_STATE_SETTING_CUSTOM, RLS2020CustomRes.PARAM_ENABLE);
			}
			else
			{
				RemoveDetectorParamList(RLS2020CustomRes.PARAM_STATE_SETTING_CUSTOM);
			}
			// Function 2 has no text of its own, so it shows as "2".
			string[] types = { RLS2020CustomRes.PARAM_DETECT_TYPE_VERTICAL, RLS2020CustomRes.PARAM_DETECT_TYPE_HORIZONTAL,
							   s.Function.ToString(), RLS2020CustomRes.PARAM_DETECT_TYPE_AUTO };
			AddDetectorParamList(RLS2020CustomRes.PARAM_DETECT_TYPE, s.Function < types.Length ? types[s.Function] : s.Function.ToString());
			AddDetectorParamList(RLS2020CustomRes.PARAM_DETECT_ALERT_MOB_JUDGE_TIME, s.Sensitivity.ToString() + " " + RLS2020CustomRes.UNIT_MSEC);
			AddDetectorParamList(RLS2020CustomRes.PARAM_DETECT_ALERT_MOB_SIZE, s.ObjectSize.ToString());
			AddDetectorParamList(RLS2020CustomRes.PARAM_DETECT_V_MOB_HEIGHT, LengthText(s.ObjectHeight));
			AddDetectorParamList(RLS2020CustomRes.PARAM_DETECT_MOB_SIZE_MIN, LengthText(s.MinSize));
			AddDetectorParamList(RLS2020CustomRes.PARAM_DETECT_MOB_SIZE_MAX, LengthText(s.MaxSize));
			string[] badEnv = { RLS2020CustomRes.PARAM_DISABLE, RLS2020CustomRes.PARAM_ENABLE, RLS2020CustomRes.PARAM_ENHANCED, RLS2020CustomRes.PARAM_STATE_SITUATION_INDOOR };
			AddDetectorParamList(RLS2020CustomRes.PARAM_SEARCH_BAD_ENV, s.BadEnvironment < badEnv.Length ? badEnv[s.BadEnvironment] : s.BadEnvironment.ToString());
			AddDetectorParamList(RLS2020CustomRes.PARAM_DETECT_V_ANIMAL, EnableText(s.Animal));
			AddDetectorParamList(RLS2020CustomRes.PARAM_ADJUST_DETECTION_AREA, EnableText(s.AreaAutoRefresh));
			AddDetectorParamList(RLS2020CustomRes.PARAM_SEARCH_V_HEIGHT_LIMIT, LengthText(s.UpdateHeightLimit));
			AddDetectorParamList(RLS2020CustomRes.PARAM_SEARCH_H_RADIUS_LIMIT, LengthText(s.AreaUpdateH));
			AddDetectorParamList(RLS2020CustomRes.PARAM_DETECT_V_LINE, LengthText(s.DetectVLine));
			AddDetectorParamList(RLS2020CustomRes.PARAM_DETECT_ALERT_MOB_ALARM_TIME, s.AlarmDuration.ToString() + " " + RLS2020CustomRes.UNIT_SEC);
			AddDetectorParamList(RLS2020CustomRes.PARAM_AREA_DISTANCE_WIDTH, LengthText(s.AreaLineWidth));
			AddDetectorParamList(RLS2020CustomRes.PARAM_AREA_DISTANCE_HEIGHT, LengthText(s.AreaLineHeight));
			AddDetectorParamList(RLS2020CustomRes.PARAM_AREA_OFFSET, LengthText(s.Offset));
			AddDetectorParamList(RLS2020CustomRes.PARAM_STATE_MASK_ENABLE, EnableText(s.AMEnable));
			AddDetectorParamList(RLS2020CustomRes.PARAM_STATE_AREA_CHANGE_ENABLE, EnableText(s.AREnable));
			AddDetectorParamList(RLS2020CustomRes.PARAM_STATE_DIRT_ENABLE, EnableText(s.SOEnable));
			AddDetectorParamList(RLS2020CustomRes.PARAM_STATE_DQ_OUTPUT_ENABLE, EnableText(s.DQOutputEnable));
			// The row appears only when the version supports it. Index 0 shows as empty text.
			if (_versionInfo != null && _versionInfo.IsSupportBorderSens)
			{
				string[] border = { "", RLS2020CustomRes.PARAM_BORDER_SENS_NORMAL, RLS2020CustomRes.PARAM_BORDER_SENS_NARROW, RLS2020CustomRes.PARAM_BORDER_SENS_SUPERNARROW };
				AddDetectorParamList(RLS2020CustomRes.PARAM_BORDER_SENS, s.BorderSens < border.Length ? border[s.BorderSens] : s.BorderSens.ToString());
			}
		}

		/// <summary>
		/// レコーディング再生ウィンドウを表示
		/// </summary>
		public virtual void ShowPlayWindow()
		{
			// Only one play window at a time. Handlers are attached only when a new window is
			// created, so reopening an open window adds none.
			if (_playForm == null
			  || _playForm.IsDisposed == true)
			{
				_playForm = new PlayForm();
				_playForm.ShowData += (sender, e) =>
				{
					PlayDataProc(e);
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
					MessageBox.Show(RLS2020CustomRes.MESSAGE_FAILED_SHOW_WINDOW
								  , Properties.Resources.TITLE_ERROR
								  , MessageBoxButtons.OK);
				}
			}
		}

		/// <summary>
		/// 再生データを表示データへ写す
		/// </summary>
		protected virtual void PlayDataProc(ShowDataEvent e)
		{
			RecordData rd = e.RecordDt;
			// A recorded layer of 4 or more is shown as layer 0. The frame replaces the live data
			// of that slot and makes it the current layer.
			int layer = rd.Layer < 4 ? rd.Layer : 0;
			_rls2020Data.CurrentLayer = layer;
			_rls2020Data.LayerDt[layer].Distance = rd.Distance;
			_rls2020Data.LayerDt[layer].Level = rd.Level;
			_rls2020Data.LayerDt[layer].MaskData = rd.MaskData;
			_rls2020Data.LayerDt[layer].Enable = rd.MaskEnable != 0;
			_rls2020Data.DetectionArea = rd.DetectDistance;
			_rls2020Data.InitialArea = rd.InitialDistance;
			_rls2020Data.EventCode = rd.REC;
			_rls2020Data.MOsDt.MOCount = rd.MOCnt;
			// A record without moving objects gives an empty array.
			_rls2020Data.MOsDt.MODt = (rd.MODatas ?? new RLS2020MOData[0]).Select(m => new MOData
			{
				CurrentX = m.CurrentX, CurrentY = m.CurrentY, OriginalX = m.OriginalX, OriginalY = m.OriginalY,
				Area = m.Area, Size = m.Size, Status = m.Status, Step = m.Step, Distance = m.Distance,
			}).ToArray();

			// When the record carries settings, the area information and the main area settings
			// are restored from them.
			if (rd.SettingsDatas != null)
			{
				SettingsData d = rd.SettingsDatas;
				AreaInfomations info = _rls2020Data.AreaInformation;
				info.Layer = d.Layer; info.Step = d.Step; info.RotationalSpeed = d.RotationalSpeed;
				info.MinDistance = d.MinDistance; info.MaxDistance = d.MaxDistance;
				info.MinStep = d.MinStep; info.MaxStep = d.MaxStep; info.CenterStep = d.CenterStep;
				AreaSettings s = _rls2020Data.AreaSetting;
				s.Mode = d.Mode; s.Custom = d.Custom; s.Function = d.Function; s.Sensitivity = d.Sensitivity;
				s.ObjectSize = d.ObjectSize; s.ObjectHeight = d.ObjectHeight; s.MinSize = d.MinSize; s.MaxSize = d.MaxSize;
				s.BadEnvironment = d.BadEnv; s.Animal = d.Animal; s.AreaAutoRefresh = d.AreaAutoRefresh;
				s.UpdateHeightLimit = d.AreaUpdate; s.AreaUpdateH = d.AreaUpdateH; s.DetectVLine = d.DetectVLine;
				s.AlarmDuration = d.AlarmDuration; s.AreaLineWidth = d.AreaLineH; s.AreaLineHeight = d.AreaLineV; s.Offset = d.Offset;
				s.AMEnable = d.AMEnable; s.AREnable = d.AREnable; s.SOEnable = d.SOEnable; s.DQOutputEnable = d.DQOutputEnable;
			}

			// When the player asks for it, the version, info rows and parameter list are rebuilt
			// from the file header.
			if (e.UpdateParamList)
			{
				_versionInfo = new VersionInfo(e.SensorHeader.Version);
				AddDetectorInfoList(RLS2020CustomRes.INFO_MODEL, e.SensorHeader.Model);
				AddDetectorInfoList(RLS2020CustomRes.INFO_VERSION, e.SensorHeader.Version);
				AddDetectorParamLists();
				OnRefreshParamView();
			}
			OnRefreshView();
		}

		/// <summary>
		/// 通信設定画面 (no RLS-2020 network window exists)
		/// </summary>
		public virtual void ShowNetworkSettingWindow()
		{
			OnPluginIncompatibleEvent(RLS2020CustomRes.MESSAGE_IMCOMPATIBLE_FUNCTION);
		}

		/// <summary>
		/// Modal progress window that closes itself when its timer runs out.
		/// </summary>
		private void ShowProgressWindow(string title, string message, int tic, int time)
		{
			using (ProgressForm prog = new ProgressForm(title, message, tic, time))
			{
				prog.Timeout += (sender, e) =>
				{
					// Close goes through Invoke so it runs on the window's own thread.
					prog.Invoke(new MethodInvoker(prog.Close));
				};
				prog.ShowDialog();
			}
		}

		/// <summary>
		/// パスワード設定画面を表示: the confirm mode first asks the current user and password,
		/// which must be the connection's; then the new user and password go to the device with
		/// AU, and the answer (AUReceiveProc) raises ChangePassword or AuthFailed.
		/// </summary>
		public virtual void ShowPasswordSettingWindow()
		{
			// Needs a live client and a version from PI; otherwise Incompatible is raised.
			if (_rls2020Client == null || _versionInfo == null)
			{
				OnPluginIncompatibleEvent(RLS2020CustomRes.MESSAGE_IMCOMPATIBLE_FUNCTION);
				return;
			}

			bool confirmed = false;
			using (PasswordForm form = new PasswordForm(false))
			{
				form.VerInfo = _versionInfo;
				// Confirm button: a wrong current user or password is refused and the window stays open.
				form.PasswordFormConfirmClicked += (sender, e) =>
				{
					// The entries are compared with the account of the current connection, not
					// checked on the device.
					if (e.CurUserName != _ftpID || e.CurPassword != _ftpPasswd)
					{
						MessageBox.Show(Properties.Resources.MESSAGE_ENTER_VALID_DATA
							, Properties.Resources.TITLE_ERROR
							, MessageBoxButtons.OK);
						return;
					}
					confirmed = true;
					form.Close();
				};
				form.ShowDialog();
			}
			// Closing the confirm window without a valid confirmation ends here.
			if (!confirmed)
			{
				return;
			}

			using (PasswordForm form = new PasswordForm(true))
			{
				form.VerInfo = _versionInfo;
				//　保存ボタンイベント
				form.PasswordFormSaveClicked += (sender, e) =>
				{
					try
					{
						// The new account stays pending until the AU answer, and AUReceiveProc
						// adopts or drops it.
						_newID = e.NewUserName;
						_newPasswd = e.NewPassword;
						_rls2020Client.SendAUCommand(new RLS2020AURequestParam(1, e.NewUserName, e.NewPassword));
					}
					catch
					{
						MessageBox.Show(RLS2020CustomRes.MESSAGE_FAILED_SAVE_SETTING
							, Properties.Resources.TITLE_ERROR
							, MessageBoxButtons.OK);
						return;
					}
					form.Close();
				};
				try
				{
					form.ShowDialog();
				}
				catch
				{
					MessageBox.Show(RLS2020CustomRes.MESSAGE_FAILED_SHOW_WINDOW
								  , Properties.Resources.TITLE_ERROR
								  , MessageBoxButtons.OK);
				}
			}
		}

		/// <summary>
		/// オンラインヘルプを表示 (no RLS-2020 help files exist)
		/// </summary>
		public virtual void ShowHelp(HelpLocation location)
		{
			// Always shows the help-not-found message.
			MessageBox.Show(RLS2020CustomRes.MESSAGE_NOTFOUND_HELP
				, Properties.Resources.TITLE_ERROR
				, MessageBoxButtons.OK);
		}

		/// <summary>
		/// No RLS-2020 command changes the mask allocation.
		/// </summary>
		public virtual void ChangeMaskingAllocatingSetting(string filename)
		{
			OnPluginIncompatibleEvent(RLS2020CustomRes.MESSAGE_IMCOMPATIBLE_FUNCTION);
		}

		/// <summary>
		/// No RLS-2020 command switches telnet.
		/// </summary>
		public virtual void TelnetFunction(bool enable)
		{
			OnPluginIncompatibleEvent(RLS2020CustomRes.MESSAGE_IMCOMPATIBLE_FUNCTION);
		}

		/// <summary>
		/// Set only by Connect, DisConnect and SendShowCommands; most receive handlers test it.
		/// </summary>
		public bool IsConnected { get; protected set; }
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
		/// Operating range of the RLS-2020 (mm), as the setting forms draw it.
		/// </summary>
		protected const int MAX_DISTANCE = 20000;
		/// <summary>
		/// CM command number of the user data save (C0E).
		/// </summary>
		protected const ushort CM_SAVE_USER = 0x0e;
		/// <summary>
		/// Setting files the setting plug-ins read, all required.
		/// </summary>
		protected static readonly string[] SETTING_FILES =
		{
			RLS2020Names.FILENAME_SEARCH_USER_CONF,
			RLS2020Names.FILENAME_SEARCH_USERDEF_CONF,
			RLS2020Names.FILENAME_SEARCH_CUSTOM_CONF,
			RLS2020Names.FILENAME_SEARCH_MASK1,
			RLS2020Names.FILENAME_SEARCH_MASK2,
			RLS2020Names.FILENAME_SEARCH_MASK3,
			RLS2020Names.FILENAME_SEARCH_MASK4,
		};
		/// <summary>
		/// メインフォーム
		/// </summary>
		protected IMainForm _iMainForm;
		protected ListTable _detectorInfo;
		protected ListTable _detectorParam;
		protected PluginInfos _pluginInfos;
		protected ILaserDetectorSetting _detectorSetting;
		/// <summary>
		/// RLS-2020通信クラス
		/// </summary>
		protected RLS2020Client _rls2020Client;
		protected RLS2020ClientConfigure _config;
		protected RLS2020Data _rls2020Data;
		protected CommRequests _requests;
		/// <summary>
		/// Set once the data streams have been requested.
		/// </summary>
		protected bool _isRequested;
		protected SaveSettings _saveSetting;
		protected SavingData[] _saveData;
		/// <summary>
		/// Index of the next free save slot, and the number of scans saved so far.
		/// </summary>
		protected int _saveDataCount;
		/// <summary>
		/// LED status of the previous event code; the sound plays only on a change from 0.
		/// </summary>
		private byte _prev_ledstatus;
		private bool _maskListUpdated;
		protected TimerCtrl _timer;
		protected Recording _recording;
		protected RecordData _recordData;
		protected PlayForm _playForm;
		private RLS2020Map _map;
		/// <summary>
		/// Static, so one lock object is shared by every instance.
		/// </summary>
		private static object _lockObject;
		protected VersionInfo _versionInfo;
		protected string _ftpID;
		protected string _ftpPasswd;
		/// <summary>
		/// New user and password waiting for the AU answer.
		/// </summary>
		private string _newID;
		private string _newPasswd;
		/// <summary>
		/// Set once the account check after the first PI answer is done; DisConnect clears it.
		/// </summary>
		protected bool _isCheckAuthed;
		protected EventCodeReceiver _eventcodeReceiver;

		/// <summary>
		/// タイマー機能番号
		/// </summary>
		protected enum TimerNo
		{
			/// <summary>
			/// Timer keys: CLEAR_REC clears the event code once; UPDATE_PARAM repeats the parameter
			/// refresh.
			/// </summary>
			CLEAR_REC,
			UPDATE_PARAM,
		}
		#endregion
	} // public class RLS2020Base : ILaserDetector
}
