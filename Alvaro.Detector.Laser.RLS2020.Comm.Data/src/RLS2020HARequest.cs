/*
 * Builds the HA request frame from an 8-byte Option block: Operation at index 0, Layer at 1, and
 * then StartStep, EndStep and SendInterval as 16-bit values at indexes 2, 4 and 6. On a
 * little-endian host, the constructor reverses each GetBytes result so the three 16-bit values are
 * stored high byte first; on a big-endian host the bytes already come in that order.
 * MakeCommandBytes joins the header bytes, the block and the fixed footer. Option is built once,
 * so later changes to HARequestParam do not affect the sent bytes.
 */
using System;

namespace Alvaro.Detector.Laser.RLS2020.Comm.Data
{
    /// <summary>
    /// 高速測距データ（HA）のリクエスト
    /// </summary>
    public class RLS2020HARequest : RLS2020Request
    {
        /// <summary>
        /// 高速測距データ（HA）のリクエストパラメータ
        /// </summary>
        public RLS2020HARequestParam HARequestParam { get; set; }

        // Optionを格納するためのバイト配列作成(パラメータ)
        private static int OPTION_SIZE = 8;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="header">リクエストヘッダ</param>
        /// <param name="param">高速測距データ（HA）のリクエストパラメータ</param>
        public RLS2020HARequest(RLS2020RequestHeader header, RLS2020HARequestParam param) : base(header)
        {
            // param must be non-null, because all five of its values are packed below.
            this.HARequestParam = param;

            // Optionを格納するためのバイト配列作成(パラメータ)
            this.Option = new byte[OPTION_SIZE];

            // バッファ高低判定
            if (BitConverter.IsLittleEndian)
            {
                // 低位
                // 結合：Operation
                Array.Copy (BitConverter.GetBytes ((short) param.Operation), this.Option, 1);
                // 結合：Layer
                Array.Copy (BitConverter.GetBytes ((short) param.Layer), 0, this.Option, 1, 1);

                // 結合：Start Step
                byte[] wkStart = BitConverter.GetBytes (param.StartStep);
                // For example, StartStep 258 (0x0102) comes from GetBytes as 02 01 here and is
                // stored as 01 02 at Option[2..3]. A negative step is stored in two's complement,
                // so -1 becomes FF FF.
                Array.Reverse (wkStart);
                Array.Copy (wkStart, 0, this.Option, 2, 2);
                // 結合：End Step
                byte[] wkEnd = BitConverter.GetBytes (param.EndStep);
                Array.Reverse (wkEnd);
                // EndStep fills Option[4..5].
                Array.Copy (wkEnd, 0, this.Option, 4, 2);
                // 結合：Send Interval
                byte[] wkInt = BitConverter.GetBytes (param.SendInterval);
                Array.Reverse (wkInt);
                // SendInterval fills Option[6..7], the last bytes of the block.
                Array.Copy (wkInt, 0, this.Option, 6, 2);
            }
            else
            {
                // 高位
                // 結合：Operation
                Array.Copy (BitConverter.GetBytes ((short) param.Operation), this.Option, 1);
                // 結合：Layer
                Array.Copy (BitConverter.GetBytes ((short) param.Layer), 0, this.Option, 1, 1);

                // 結合：Start Step
                Array.Copy (BitConverter.GetBytes (param.StartStep), 0, this.Option, 2, 2);
                // 結合：End Step
                Array.Copy (BitConverter.GetBytes (param.EndStep), 0, this.Option, 4, 2);
                // 結合：Send Interval
                Array.Copy (BitConverter.GetBytes (param.SendInterval), 0, this.Option, 6, 2);
            }
        }

        /// <summary>
        /// 通信バイトコード生成処理
        /// </summary>
        public override byte[] MakeCommandBytes()
        {
            // Length is header + 8 + footer. MakeHeaderBytes must give one fixed length across its
            // four calls in this method.
            byte[] makeCommand = new byte[this.Rls2020RequestHeader.MakeHeaderBytes().Length + OPTION_SIZE + RLS2020Constants.Size.FOOTER];
            // ヘッダ部のバイトコード作成
            Array.Copy (this.Rls2020RequestHeader.MakeHeaderBytes (), makeCommand, this.Rls2020RequestHeader.MakeHeaderBytes().Length);
            // ヘッダ部以外のバイトコード作成
            Array.Copy (this.Option, 0, makeCommand, this.Rls2020RequestHeader.MakeHeaderBytes().Length, OPTION_SIZE);
            // フッターのバイトコード作成
            Array.Copy (RLS2020Constants.Footer.FOOTER, 0, makeCommand, this.Rls2020RequestHeader.MakeHeaderBytes().Length + OPTION_SIZE, RLS2020Constants.Size.FOOTER);

            // The layout is header, then the 8 Option bytes, then the footer.
            return makeCommand;
        }
    }

    /// <summary>
    /// 高速測距データ（HA）のリクエストパラメータ
    /// </summary>
    public class RLS2020HARequestParam
    {
        /// <summary>
        /// Operation
        /// </summary>
        public byte Operation { get; set; }

        /// <summary>
        /// 測定レイヤ
        /// </summary>
        public byte Layer { get; set; }

        /// <summary>
        /// 測定開始ステップ
        /// </summary>
        public short StartStep { get; set; }

        /// <summary>
        /// 測定終了ステップ
        /// </summary>
        public short EndStep { get; set; }

        /// <summary>
        /// 送信周期
        /// </summary>
        public short SendInterval { get; set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public RLS2020HARequestParam() {}
    }
}
