using System;

namespace Alvaro.Detector.Laser.RLS2020
{
    /// <summary>
    /// 記録停止イベントコンストラクタクラス Objeto constructor de evento de parada de grabación
    /// </summary>
    public class RecordStopEvent : EventArgs
    {
        /// <summary>
        /// コンストラクタ constructor
        /// </summary>
        public RecordStopEvent()
        {
        }
    }
}
