using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace Alvaro.Detector.Laser.RLS2020
{
    /// <summary>
    /// レーザセンサの記録クラス。Clase de registro del sensor láser.
    /// </summary>
    public class Recording
    {
        #region メンバ変数-Miembros0

        /// <summary>
        /// 記録クラス設定用プロパティ Propiedades de configuración de la clase de grabación
        /// </summary>
        protected RecordConfigure _recordConfig;

        /// <summary>
        /// 記録設定保存用プロパティ Configuración de grabación Propiedades para el almacenamiento
        /// </summary>
        protected RecordConfigure _saveRecordConfig;

        /// <summary>
        /// 過去データ保持用変数 Variable para mantener datos pasados
        /// </summary>
        protected List<RecordData> _preDatas;

        /// <summary>
        /// 記録されるデータ格納用プロパティ Datos registrados Propiedades para el almacenamiento
        /// </summary>
        protected List<RecordData> _datas;

        /// <summary>
        /// 記録時間格納用変数 Variable para el almacenamiento de la hora de registro
        /// </summary>
        protected DateTime _date;

        /// <summary>
        /// 記録を保存するセンサのヘッダ、記録停止時まで現在の記録を格納する。Encabezado del sensor que guarda el registro, almacena el registro actual hasta que se detiene.
        /// </summary>
        protected RecordFileSensorHeader _sheader;
        #endregion

        #region メンバプロパティ-Miembros0
        /// <summary>
        /// レーザセンサ記録中であるかのフラグ Bandera de si el sensor láser está registrando
        /// </summary>
        private bool _isRecording;

        /// <summary>
        /// 記録指定回数を格納するプロパティ Propiedad para almacenar el número de registros designados
        /// </summary>
        public int RecordCnt
        {
            // Reads and writes the buffering settings given to the constructor, not the settings
            // of a recording in progress.
            get
            {
                return _recordConfig.RecordCnt;
            }
            set
            {
                _recordConfig.RecordCnt = value;
            }
        }

        /// <summary>
        /// レーザセンサ記録中フラグ　レーザセンサが記録中であるかのフラグが格納されている。Indicador de grabación de sensor láser
        /// </summary>
        public bool IsRecording
        {
            get
            {
                return _isRecording;
            }
        }

        /// <summary>
        /// 記録停止中に記録するための現在の記録データを格納するプロパティ Propiedad para almacenar datos de grabación actuales para grabar mientras la grabación está detenida
        /// </summary>
        private RecordData _currentData;

        /// <summary>
        /// 記録データ記録中に記録の取捨を行う際の回数格納するプロパティ Propiedad que almacena el número de veces que se descarta el registro durante el registro de datos de registro
        /// </summary>
        private int _currentCnt;

        /// <summary>
        /// 記録データが指定回数含まれているかを数えるプロパティ Grabar datos Propiedad para contar si la cantidad especificada está incluida
        /// </summary>
        private int _saveDataCnt;
        #endregion
        /// <summary>
        /// 記録停止イベントのイベントハンドラ Controlador de eventos del evento de detención de la grabación
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public delegate void RecordingStoppedEventHandler(object sender, RecordingStoppedEvent e);

        /// <summary>
        /// 記録停止イベント Evento de parada de grabación
        /// </summary>
        public event RecordingStoppedEventHandler RecordingStopped;

        /// <summary>
        /// 記録ファイルのパス Ruta para guardar archivos de registro
        /// </summary>
        public string SavePath;

    /// <summary>
        /// トリガ名のリスト Lista de nombres de disparadores
        /// </summary>
        public string[] Triggers;

    /// <summary>
        /// 記録原因を表す文字列。記録ファイル名に付加される。Cadena que representa la causa del registro; se añade al nombre del archivo de registro.
        /// </summary>
        public string TriggerREC;

    #region コンストラクタ-Constructor
        /// <summary>
        /// レーザセンサの記録クラスのコンストラクタ。Constructor de clase de registro de sensor láser.
        /// </summary>
        /// <param name="config">記録のための設定クラス Establecer la clase para la grabación</param>
        public Recording(RecordConfigure config)
        {
            _isRecording = false;
            _preDatas = new List<RecordData>();
            _datas = null;
            _currentData = null;

            // A private copy is kept so later changes to the caller's object do not alter the
            // buffer length or the buffering FPS.
            _recordConfig = config.DeepClone();
        }
        #endregion

        #region メンバ関数-Miembro Funciones0

        /// <summary>
        /// 記録が停止したときに呼ばれるソース
        /// </summary>
        /// <param name="e"></param>
        public void OnRecordingStoppedEvent(RecordingStoppedEvent e)
        {
            // With no subscribers the event is skipped, so Stop works without a handler.
            if (RecordingStopped != null)
            {
                RecordingStopped(this, e);
            }
        }

        /// <summary>
        /// 記録を始める Comenzar a registrar
        /// </summary>
        /// <param name="config">記録開始での指定の記録設定クラス La clase de configuración de grabación especificada en el inicio de la grabación</param>
        /// <param name="header">記録を保存するセンサのヘッダ Encabezado del sensor para guardar grabaciones</param>
        public void Start(RecordConfigure config, RecordFileSensorHeader header)
        {
            // A Start while recording is ignored, so the first trigger's settings, time and header
            // are kept until Stop.
            if (!_isRecording)
            {
                //記録日格納
                _date = DateTime.Now;
                //記録設定格納
                _saveRecordConfig = config.DeepClone();
                //記録以前の記録回数を１つ増やす。
                _saveRecordConfig.PreRecordCnt++;

                //センサのヘッダ格納
                _sheader = (RecordFileSensorHeader)header.Clone();

                //間引き間隔を算出する
                int skip = Math.Max(1, _recordConfig.FPS / _saveRecordConfig.FPS);

                //記録停止時に記録される全記録数を格納する物を初期化する
                _datas = new List<RecordData>();

                //保持している過去データから間引きながら記録以前の記録を記録データ格納プロパティに格納
                int _preIndex = _preDatas.Count - 1;
                // Walks back from the newest buffered frame in steps of skip and inserts at the
                // front, so frames end up oldest first. Example: buffering at 10 FPS and saving at
                // 5 gives skip 2. With six buffered frames (0 to 5) and PreRecordCnt 2, raised to
                // 3 above, frames 5, 3 and 1 are taken and stored as 1, 3, 5. The loop also ends
                // early when the buffer runs out, so fewer frames than PreRecordCnt can be taken.
                // Saving FPS must be nonzero for the division above.
                for (int i = 0; i < _saveRecordConfig.PreRecordCnt && _preIndex >= 0; i++)
                {
                    _datas.Insert(0, _preDatas[_preIndex]);
                    _preIndex -= skip;
                    if (_preIndex < 0)
                    {
                        break;
                    }
                }
                // The file's PreDataNum is the number of pre-trigger frames actually taken.
                _saveRecordConfig.PreRecordCnt = _datas.Count;


                //カウンタ初期化
                _currentCnt = 0;
                // With the counter at 0, the first frame after Start is always kept, because 0
                // modulo skip is 0.
                _saveDataCnt = 0;
                //記録中状態設定
                _isRecording = true;
            }

        }

        /// <summary>
        /// 記録を止める Detener el registro
        /// </summary>
        public void Stop()
        {
            // The flag is cleared before the file is written, so frames arriving later are not
            // added to this recording. The stopped event is raised only after SaveFile returns; if
            // saving throws, no event is raised.
            if (_isRecording)
            {
                //記録中状態を解除
                _isRecording = false;
                _currentCnt = 0;
                _saveDataCnt = 0;
                
                //記録データ保存
                SaveFile();
                OnRecordingStoppedEvent(new RecordingStoppedEvent());
            }
        }

        /// <summary>
        /// 記録を保存する。記録記録開始時に指定されたパスにレーザセンサ用記録ファイルとして保存する。Guardar el registro. Guarde en un archivo de registro específico para el sensor láser en la ruta especificada al comienzo del registro.
        /// </summary>
        protected void SaveFile()
        {
            //記録ファイルクラスの作成
            RecordFile rec = new RecordFile();
            //記録ファイルヘッダクラスの作成
            RecordFileHeader head = new RecordFileHeader();

            //記録時間代入
            head.Year = (ushort)_date.Year;
            head.Mon = (ushort)_date.Month;
            head.Day = (ushort)_date.Day;
            head.Hour = (ushort)_date.Hour;
            head.Min = (ushort)_date.Minute;
            head.Sec = (ushort)_date.Second;

            //記録設定タイプ代入
            head.Fps = (ushort)_saveRecordConfig.FPS;

            //全体データ数代入
            head.TotalDataNum = (ushort)_datas.Count();

            //記録以前の記録数代入
            head.PreDataNum = (ushort)_saveRecordConfig.PreRecordCnt;

            //記録ファイルヘッダクラスを記録ファイルクラスに設定
            rec.FileHeader = head;

            //記録ファイルセンサヘッダクラスを記録ファイルクラスに設定
            rec.SensorHeader = _sheader;

            //記録ファイルの記録データ格納域を生成
            rec.RecordDatas = new RecordData[_datas.Count()];
            //記録データを記録ファイルの記録データ格納域に代入
            rec.RecordDatas = _datas.ToArray<RecordData>();

            //ファイル保存に使用する時間を再度用意
            DateTime date = new DateTime(_date.Year, _date.Month, _date.Day, _date.Hour, _date.Minute, _date.Second);
            //ファイル保存
            string savePath;

            // The name is SavePath, an underscore, the start time as yyyyMMddHHmmss, then an
            // underscore and TriggerREC if one is set, then the extension. Times have one-second
            // resolution, so two recordings started in the same second with the same trigger get
            // the same path.
            if (this.TriggerREC != null)
            {
                //名称あり
                savePath = string.Format("{0}_{1}_{2}{3}", this.SavePath, date.ToString("yyyyMMddHHmmss"), TriggerREC, RLS2020Names.EXTENSION_RECORD);
            }
            else
            {
                //名称なし
                savePath = string.Format("{0}_{1}{2}", this.SavePath, date.ToString("yyyyMMddHHmmss"), RLS2020Names.EXTENSION_RECORD);
            }

            rec.Save(savePath);
        }

        /// <summary>
        /// 記録データを保存する Guardar datos de grabación
        /// </summary>
        /// <param name="data">記録データ Datos de grabación</param>
        public void SetRecordingData(RecordData data)
        {
            //記録データの指定データを記録データの前データに格納する
            if (_currentData != null)
            {
                //記録データの記録以前の記録が設定記録以前の記録をしていないならば
                if (_preDatas.Count < _recordConfig.PreRecordCnt)
                {
                    //記録データの指定データをクローンして可変以前の記録記録域に格納
                    _preDatas.Add(_currentData.DeepClone());
                }
                //記録データの記録以前の記録が設定記録以前の記録をしているならば
                else
                {
                    //最古以前の記録を削除し、記録データの指定データをクローンして可変以前の記録記録域に格納
                    _preDatas.Remove(_preDatas[0]);
                    // The buffer keeps at most PreRecordCnt frames, dropping the oldest. A frame
                    // enters the buffer only when the next frame arrives, so the buffer never
                    // holds the frame just received.
                    _preDatas.Add(_currentData.DeepClone());
                }
            }
            //記録されるデータを格納
            _currentData = data;
            //記録中ならば
            if (_isRecording)
            {
                //記録データの整理が必要ならば
                if (_currentCnt % Math.Max(1, _recordConfig.FPS / _saveRecordConfig.FPS) == 0)
                {
                    // Only every skip-th incoming frame is kept. The stop check uses greater than,
                    // so RecordCnt 3 keeps four frames after the trigger before Stop is called.
                    _datas.Add(_currentData.DeepClone());
                    _saveDataCnt++;
                    if (_saveDataCnt > _saveRecordConfig.RecordCnt)
                    {
                        Stop();
                    }
                }
                _currentCnt++;
            }

        }
    #endregion
    }
}
