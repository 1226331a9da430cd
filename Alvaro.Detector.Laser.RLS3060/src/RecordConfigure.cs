using System;

namespace Alvaro.Detector.Laser.RLS3060
{
    /// <summary>
    /// 録画設定クラス
    /// </summary>
    public class RecordConfigure : ICloneable
    {
        /// <summary>
        /// センサー側の録画保存FPS
        /// </summary>
        public int FPS;

        /// <summary>
        /// プレ録画数
        /// </summary>
        public int PreRecordCnt;

        /// <summary>
        /// ポスト録画数
        /// </summary>
        public int RecordCnt;

        /// <summary>
        /// 録画設定クラスコンストラクタ
        /// </summary>
        public RecordConfigure()
        {
        }

        /// <summary>
        /// 録画設定クラスクローンメソッド
        /// </summary>
        /// <returns>複製オブジェクト</returns>
        public object Clone()
        {
            // Shallow copy; all fields are value types, so it matches DeepClone.
            return MemberwiseClone();
        }

        /// <summary>
        /// 録画設定クラスディープクローンメソッド
        /// </summary>
        /// <returns>複製オブジェクト</returns>
        public RecordConfigure DeepClone()
        {
            // Copies field by field; new fields must be added here too.
            RecordConfigure obj = new RecordConfigure();
            obj.FPS = FPS;
            obj.PreRecordCnt = PreRecordCnt;
            obj.RecordCnt = RecordCnt;
            return obj;
        }
    }
}
