using System;
using System.Collections.Generic;
using System.Linq;

namespace Alvaro.Detector.Laser.RLS3060
{
    /// <summary>
    /// 録画用クラス
    /// </summary>
    public class Recording
    {
        /// <summary>
        /// 録画設定パラメータ
        /// </summary>
        protected RecordConfigure	_recordConfig;

		/// <summary>
		/// 保存用録画設定パラメータ
		/// </summary>
		protected RecordConfigure _saveRecordConfig;

		/// <summary>
		/// プレ録画用バッファ
		/// </summary>
		protected List<RecordData>  _preDatas;

		/// <summary>
		/// ポスト録画用バッファ
		/// </summary>
		protected List<RecordData>  _datas;

		/// <summary>
		/// 録画開始日時
		/// </summary>
		protected DateTime			_date;

		/// <summary>
		/// センサヘッダー
		/// </summary>
		protected RecordFileSensorHeader _sheader;

		/// <summary>
        /// 録画実行中か否か
        /// </summary>
        private bool                _isRecording;

        /// <summary>
        /// 現在保持しているデータ
        /// </summary>
        private RecordData          _currentData;

		/// <summary>
		/// 録画実行中の再生周期カウント
		/// </summary>
		private int					_currentCnt;

		/// <summary>
		/// 録画したデータカウント
		/// </summary>
		private int					_saveDataCnt;

		/// <summary>
		/// 録画ファイル保存パス
		/// </summary>
		public string				SavePath;

		/// <summary>
		/// 録画トリガー情報
		/// </summary>
		public string[]				Triggers;

		/// <summary>
		/// ファイル用トリガー情報
		/// </summary>
		public string				TriggerREC;

		/// <summary>
        /// 録画を停止したときに発生するイベントのデリゲート
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public delegate void RecordingStoppedEventHandler(object sender, RecordingStoppedEvent e);

        /// <summary>
        /// 録画を停止したときに発生するイベント
        /// </summary>
        public event RecordingStoppedEventHandler RecordingStopped;

        /// <summary>
        /// ポスト録画数
		/// PC再生FPS単位
        /// </summary>
        public int RecordCnt
        {
            get { return _recordConfig.RecordCnt; }
            set { _recordConfig.RecordCnt = value; }
        }

        /// <summary>
        /// 録画実行中か否か
        /// </summary>
        public bool IsRecording
        {
            get { return _isRecording; }
        }

        /// <summary>
        /// 録画クラスコンストラクタ
        /// </summary>
        public Recording(RecordConfigure config)
        {
            _isRecording = false;
            _preDatas = new List<RecordData>();
            _datas = null;
            _currentData = null;
            // Keeps a private copy so later edits to the caller's settings do not change
            // buffering.
            _recordConfig= config.DeepClone();
        }

        /// <summary>
        /// イベント処理（録画停止呼出し専用）
        /// </summary>
        /// <param name="e"></param>
        public void OnRecordingStoppedEvent(RecordingStoppedEvent e)
        {
            if (RecordingStopped != null)
            {
                RecordingStopped(this, e);
            }
        }

		/// <summary>
		/// 録画開始
		/// </summary>
		/// <param name="config">録画設定</param>
		/// <param name="header">録画ファイル用ヘッダー情報</param>
		public void Start(RecordConfigure config, RecordFileSensorHeader header)
		{
			if (_isRecording == false)
			{
				_date = DateTime.Now;
				_saveRecordConfig = config.DeepClone();

				// One extra slot so the frame current at trigger time fits beside the configured
				// pre-record count.
				_saveRecordConfig.PreRecordCnt++;			// ポスト録画の分だけ録画する為に

				_sheader = ( RecordFileSensorHeader ) header.Clone();

				// A save FPS above the buffer FPS saves every buffered frame, at the buffer FPS.
				if ( _saveRecordConfig.FPS > _recordConfig.FPS )
				{
					_saveRecordConfig.FPS = _recordConfig.FPS;
				}

				// Integer ratio of buffer rate to save rate; e.g. 30 over 10 gives 3, so every
				// third buffered frame is kept. A save FPS of zero throws.
				int steps = ( _recordConfig.FPS / _saveRecordConfig.FPS );

				_datas = new List<RecordData>();

				// Walks backward from the newest buffered frame, inserting at the front so the
				// saved list stays oldest first.
				for (int i = _preDatas.Count - 1, j = 0; i >= 0 && j < _saveRecordConfig.PreRecordCnt; j++)
				{
					_datas.Insert(0, _preDatas[i]);
					i -= steps;
					if (i < 0)
					{
						break;
					}
				}

				_saveRecordConfig.PreRecordCnt = _datas.Count;

				_currentCnt = 0;
				_saveDataCnt = 0;

				_isRecording = true;
			}
		}

        /// <summary>
        /// 録画停止
        /// </summary>
        public void Stop()
        {
            // Guards against a second save and a second event when Stop is called again.
            if (_isRecording == true)
            {
				_isRecording = false;
				_currentCnt = 0;
				_saveDataCnt = 0;

				// Saves before raising the event so handlers can rely on the file existing.
				SaveFile();

				OnRecordingStoppedEvent(new RecordingStoppedEvent());
            }
        }

		/// <summary>
		/// 録画ファイル保存
		/// </summary>
		protected void SaveFile()
		{
			RecordFile recordFile = new RecordFile();
			RecordFileHeader fileHeader = new RecordFileHeader();

			fileHeader.Year = ( ushort ) _date.Year;
			fileHeader.Mon = ( ushort ) _date.Month;
			fileHeader.Day = ( ushort ) _date.Day;
			fileHeader.Hour = ( ushort ) _date.Hour;
			fileHeader.Min = ( ushort ) _date.Minute;
			fileHeader.Sec = ( ushort ) _date.Second;
			fileHeader.Fps = ( ushort ) _saveRecordConfig.FPS;			// PC再生FPS
			// Counts above 65535 are truncated by the ushort cast.
			fileHeader.TotalDataNum = ( ushort ) _datas.Count();        // 格納データ数
			// Stores how many pre frames were actually stored in Start.
			fileHeader.PreDataNum = ( ushort ) _saveRecordConfig.PreRecordCnt;	// PC再生FPSで保存（プレ録画）

			recordFile.FileHeader = fileHeader;
			recordFile.SensorHeader = _sheader;

			recordFile.RecordDatas = new RecordData[ _datas.Count() ];
			recordFile.RecordDatas = _datas.ToArray();
			
			// Drops sub-second parts so the name matches the header fields.
			DateTime date = new DateTime( _date.Year, _date.Month, _date.Day, _date.Hour, _date.Minute, _date.Second );

			string path;
			// The trigger tag is added to the file name only when set.
			if ( TriggerREC != null )
			{
				path = string.Format( "{0}_{1}_{2}{3}", SavePath, date.ToString( "yyyyMMddHHmmss" ), TriggerREC, RLS3060Names.EXTENSION_RECORD );
			}
			else
			{
				path = string.Format( "{0}_{1}{2}", SavePath, date.ToString( "yyyyMMddHHmmss" ), RLS3060Names.EXTENSION_RECORD );
			}

			recordFile.Save( path );
		}

		/// <summary>
        /// 再生ルーチン実行時に再生用のデータを渡す
        /// </summary>
        /// <param name="data">再生用のデータ</param>
        public void SetRecordingData(RecordData data)
        {
			// Buffers the previous frame, not the new one, so the newest buffered frame is always
			// the one before the current.
			if ( _currentData != null )
			{
				//プレ録画バッファ更新・・・録画中ではないのでキャッシュする
				if ( _preDatas.Count < _recordConfig.PreRecordCnt )
				{
					_preDatas.Add( _currentData.DeepClone() );
				}
				else
				{
					// Drops the oldest entry to keep the buffer at most PreRecordCnt long.
					_preDatas.Remove( _preDatas[ 0 ] );			// 先頭削除
					_preDatas.Add( _currentData.DeepClone() );
				}
			}

			_currentData = data;

			if (_isRecording == true)
            {
				// Keeps one of every N calls, with N the same rate ratio as in Start; the first
				// call after Start is always kept.
				if ( _currentCnt % ( _recordConfig.FPS / _saveRecordConfig.FPS ) == 0 )
				{
					_datas.Add( _currentData.DeepClone() );
					_saveDataCnt++;

					// Stops after RecordCnt plus one saved frames, since the check is strictly
					// greater.
					if ( _saveDataCnt > _saveRecordConfig.RecordCnt )
					{
						Stop();
					}
				}

				_currentCnt++;
			}
        }
    }
}
