using System;

namespace Alvaro.Detector.Laser.RLS2020
{
    /// <summary>
    /// 強制記録開始イベントコンストラクタクラス Objeto que construye el evento de inicio de grabación forzada
    /// </summary>
    public class ForcedRecordStartEvent : EventArgs
    {
        /// <summary>
        /// 設定クラス Establecer la clase
        /// </summary>
        public RecordFormConfigure Config;

        /// <summary>
        /// コンストラクタ constructor
        /// </summary>
        public ForcedRecordStartEvent()
        {
        }

        /// <summary>
        /// コンストラクタ constructor
        /// </summary>
        /// <param name="config">設定クラス Establecer la clase</param>
        public ForcedRecordStartEvent(RecordFormConfigure config)
        {
            // The caller's object is stored by reference, so later changes to that
            // RecordFormConfigure are seen through this event.
            Config = config;
        }
    }
}
