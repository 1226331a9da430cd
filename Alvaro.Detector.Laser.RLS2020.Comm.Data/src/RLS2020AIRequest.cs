/*
 * Builds the AI request frame. The constructor packs the parameter's Operation byte into a
 * one-byte Option buffer, and MakeCommandBytes later joins the header bytes, that byte and the
 * fixed footer. Option is filled only at construction, so changing AIRequestParam afterwards does
 * not change the bytes that are sent.
 */
using System;

namespace Alvaro.Detector.Laser.RLS2020.Comm.Data
{
    /// <summary>
    /// 停止（AI）リクエスト
    /// </summary>
    public class RLS2020AIRequest : RLS2020Request
    {
        /// <summary>
        /// 停止（AI）リクエストパラメータ
        /// </summary>
        public RLS2020AIRequestParam AIRequestParam { get; set; }

        // Optionを格納するためのバイト配列作成(パラメータ)
        private static int OPTION_SIZE = 1;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="header"></param>
        /// <param name="param"></param>
        public RLS2020AIRequest(RLS2020RequestHeader header, RLS2020AIRequestParam param) : base(header)
        {
            // param must not be null, because its Operation is read to fill Option.
            this.AIRequestParam = param;

            // Optionを格納するためのバイト配列作成(パラメータ)
            this.Option = new byte[OPTION_SIZE];

            // 結合：Operation
            Array.Copy (BitConverter.GetBytes ((short) param.Operation), this.Option, 1);
        }

        /// <summary>
        /// 通信バイトコード生成処理
        /// </summary>
        /// <returns></returns>
        public override byte[] MakeCommandBytes()
        {
            // Frame length is header + OPTION_SIZE (1) + footer. MakeHeaderBytes is called four
            // times in this method, so it has to return the same length on every call or the
            // offsets will not line up.
            byte[] makeCommand = new byte[this.Rls2020RequestHeader.MakeHeaderBytes().Length + OPTION_SIZE + RLS2020Constants.Size.FOOTER];
            // ヘッダ部のバイトコード作成
            Array.Copy (this.Rls2020RequestHeader.MakeHeaderBytes (), makeCommand, this.Rls2020RequestHeader.MakeHeaderBytes().Length);
            // ヘッダ部以外のバイトコード作成
            Array.Copy (this.Option, 0, makeCommand, this.Rls2020RequestHeader.MakeHeaderBytes().Length, OPTION_SIZE);
            // フッターのバイトコード作成
            Array.Copy (RLS2020Constants.Footer.FOOTER, 0, makeCommand, this.Rls2020RequestHeader.MakeHeaderBytes().Length + OPTION_SIZE, RLS2020Constants.Size.FOOTER);

            // For a header of H bytes, the layout is header in [0..H-1], Operation at [H], and the
            // footer from [H+1].
            return makeCommand;
        }
    }

    /// <summary>
    /// 停止（AI）リクエストパラメータ
    /// </summary>
    public class RLS2020AIRequestParam
    {
        /// <summary>
        /// Operation
        /// </summary>
        public byte Operation { get; set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="enable">Operation</param>
        public RLS2020AIRequestParam (byte enable)
        {
            // The value is stored unchanged and only its single byte reaches the frame.
            this.Operation = enable;
        }
    }
}
