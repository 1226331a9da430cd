/*
 * Holds measurement state: the current layer, the step count, and arrays of distances, levels and
 * area data. Every array setter stores its own copy of the value it is given. Every getter returns
 * the stored array itself. As a result, callers can change stored contents through a getter, but
 * not through an array they previously passed to a setter.
 */
using System;

namespace Alvaro.Detector.Laser.RLS2020.Comm.Data
{
    /// <summary>
    /// 保持データクラス
    /// </summary>
    public class RLS2020CommData
    {
        /// <summary>
        /// These backing arrays stay null until their setter is first used, so the getters may
        /// return null.
        /// </summary>
        private ushort[] _distance;
        private ushort[] _firstDistance;
        private ushort[] _secondDistance;
        private byte[] _level;
        private ushort[] _detectionArea;
        private ushort[] _initScanArea;

        /// <summary>
        /// 現在のレイヤー
        /// </summary>
        public int CurrentLayer { get; set; }

        /// <summary>
        /// ステップ数
        /// </summary>
        public int Step { get; set; }

        /// <summary>
        /// 現在の測定距離
        /// </summary>
        public ushort[] Distance
        {
            get
            {
                // Returns the stored array, not a copy.
                return this._distance;
            }
            set
            {
                // value must be non-null, otherwise value.Length throws. A new array is allocated
                // on every set, so later edits to the caller's array do not reach this object.
                this._distance = new ushort[value.Length];
                Array.Copy (value, this._distance, value.Length);
            }
        }

        /// <summary>
        /// HighSpeed（HA）コマンドの取得データ
        /// </summary>
        public ushort[] FirstDistance
        {
            get
            {
                return this._firstDistance;
            }
            set
            {
                // The same copy-on-set rule applies here and to each of the array properties
                // below.
                this._firstDistance = new ushort[value.Length];
                Array.Copy (value, this._firstDistance, value.Length);
            }
        }

        /// <summary>
        /// FullStep（IA）コマンドの取得データ
        /// </summary>
        public ushort[] SecondDistance
        {
            get
            {
                return this._secondDistance;
            }
            set
            {
                this._secondDistance = new ushort[value.Length];
                Array.Copy (value, this._secondDistance, value.Length);
            }
        }

        /// <summary>
        /// レべル（高さ）分割数
        /// </summary>
        public byte[] Level
        {
            get
            {
                return this._level;
            }
            set
            {
                this._level = new byte[value.Length];
                Array.Copy (value, this._level, value.Length);
            }
        }

        /// <summary>
        /// 検出エリアデータ
        /// </summary>
        public ushort[] DetectionArea
        {
            get
            {
                return this._detectionArea;
            }
            set
            {
                this._detectionArea = new ushort[value.Length];
                Array.Copy (value, this._detectionArea, value.Length);
            }
        }

        /// <summary>
        /// 初期スキャンエリアデータ
        /// </summary>
        public ushort[] InitScanArea
        {
            get
            {
                return this._initScanArea;
            }
            set
            {
                this._initScanArea = new ushort[value.Length];
                Array.Copy (value, this._initScanArea, value.Length);
            }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public RLS2020CommData()
        {
            // Step is left at its default value of 0.
            this.CurrentLayer = 0;
        }
    }
}
