using System;



namespace Alvaro.Detector.Laser.RLS3060
{
    /// <summary>
    /// IO設定画面の保存ボタンをクリックしたときEvebtの派生クラス
    /// </summary>
    public class IOSettingFormSaveClicked : EventArgs
    {
    }
}
