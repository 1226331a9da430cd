/*
 * Event argument that carries the recording configuration for a recording start.
 */
using System;

namespace Alvaro.Detector.Laser.RLS3060
{
    /// <summary>
    /// RecordStart用イベント引数クラス
    /// </summary>
    public class RecordStartEvent : EventArgs
    {
        /// <summary>
        /// 録画設定オブジェクト
        /// </summary>
        public RecordFormConfigure Config;

        /// <summary>
        /// Leaves Config null, so handlers must check it.
        /// </summary>
        public RecordStartEvent()
        {
        }

        public RecordStartEvent(RecordFormConfigure config)
        {
            Config = config;
        }
    }
}
