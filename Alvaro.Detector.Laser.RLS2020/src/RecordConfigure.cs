using System;

namespace Alvaro.Detector.Laser.RLS2020
{
    /// <summary>
    /// 記録設定クラス Clase de configuración de grabación
    /// </summary>
    public class RecordConfigure : ICloneable
    {
        /// <summary>
        /// 記録FPS。RecordFPS。
        /// </summary>
        public int FPS;

        /// <summary>
        /// 記録以前の記録回数。記録を開始するとき、この指定期間の先行記録が記録されます。
        /// </summary>
        public int PreRecordCnt;

        /// <summary>
        /// 記録数。記録発生後、この設定期間の記録が記録されます。
        /// </summary>
        public int RecordCnt;
        
        /// <summary>
        /// コンストラクタ constructor
        /// </summary>
        public RecordConfigure()
        {

        }

        /// <summary>
        /// クローンを作る Haz un clon
        /// </summary>
        /// <returns>自分自身と異なるクラスのデータを、自分自身と同値にしたデータ Datos que convierten el valor a sí mismo en un valor diferente</returns>
        public object Clone()
        {
            // A memberwise copy is a full copy here because every field is an int.
            return this.MemberwiseClone();
        }

        /// <summary>
        /// ディープクローンを作る Haz un clon profundo
        /// </summary>
        /// <returns>自分自身と同じデータを詰めたクラスの値をコピー Copiar valores de clase llenos de los mismos datos que tú</returns>
        public RecordConfigure DeepClone()
        {
            // This gives the same result as Clone. A field added to the class must also be copied
            // here, or it keeps its default value in the copy.
            RecordConfigure info = new RecordConfigure();
            info.FPS = this.FPS;
            info.PreRecordCnt = this.PreRecordCnt;
            info.RecordCnt = this.RecordCnt;
            return info;
        }


    }
}
