using System;

namespace Alvaro.Detector.Laser.RLS3060
{
    /// <summary>
    /// 録画停止イベント用引数クラス
    /// </summary>
    public class RecordingStoppedEvent : EventArgs
    {
        /// <summary>
        /// 録画停止イベントクラスコンストラクタ
        /// </summary>
        public RecordingStoppedEvent()
        {
        }
    }
}
