using System;

namespace Alvaro.Detector.Laser.RLS3060
{
    /// <summary>
    /// IO設定画面のキャンセルボタンをクリックしたときに発生するEventの派生クラス
    /// </summary>
    public class IOSettingFormCancelClicked : EventArgs
    {
    }
}
