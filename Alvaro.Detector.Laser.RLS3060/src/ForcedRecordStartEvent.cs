/*
 * Event argument that carries the recording configuration for a forced recording start.
 */
using System;

namespace Alvaro.Detector.Laser.RLS3060
{
    /// <summary>
    ///  ForcedRecordStart用イベント引数クラス
    /// </summary>
    public class ForcedRecordStartEvent : EventArgs
    {
        /// <summary>
        /// 録画設定オブジェクト
        /// </summary>
        public RecordFormConfigure Config;

        /// <summary>
        /// Leaves Config null, so handlers must check it before use.
        /// </summary>
        public ForcedRecordStartEvent()
        {
        }

        public ForcedRecordStartEvent(RecordFormConfigure config)
        {
            Config = config;
        }
    }
}
