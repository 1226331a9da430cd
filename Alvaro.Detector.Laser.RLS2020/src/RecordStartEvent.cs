using System;

namespace Alvaro.Detector.Laser.RLS2020
{
    /// <summary>
    /// 記録開始イベントコンストラクタクラス Objeto constructor de eventos de inicio de grabación
    /// </summary>
    public class RecordStartEvent : EventArgs
    {
        /// <summary>
        /// 設定クラス Establecer la clase
        /// </summary>
        public RecordFormConfigure Config;

        /// <summary>
        /// コンストラクタ constructor
        /// </summary>
        public RecordStartEvent()
        {
        }

        /// <summary>
        /// コンストラクタ constructor
        /// </summary>
        /// <param name="config">設定クラス Establecer la clase</param>
        public RecordStartEvent(RecordFormConfigure config)
        {
            // The caller's object is stored by reference, so later changes to that
            // RecordFormConfigure are seen through this event.
            Config = config;
        }
    }
}
