/*
 * Builds the DM request frame. The constructor writes the parameter's Operation into a one-byte
 * Option buffer, and MakeCommandBytes joins the header bytes, that byte and the fixed footer. The
 * parameter object is held in a private property, so the byte fixed at construction is what gets
 * sent.
 */
using System;

namespace Alvaro.Detector.Laser.RLS2020.Comm.Data
{
    /// <summary>
    /// 出力マスク情報（DM）のリクエスト
    /// </summary>
    public class RLS2020DMRequest : RLS2020Request
    {
        /// <summary>
        /// 出力マスク情報（DM）のリクエストパラメータ
        /// </summary>
        private RLS2020DMRequestParam DMRequestParam { get; set; }

        // Optionを格納するためのバイト配列作成(パラメータ)
        private static int OPTION_SIZE = 1;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="header">リクエストヘッダ</param>
        /// <param name="param">出力マスク情報（DM）のリクエストパラメータ</param>
        public RLS2020DMRequest(RLS2020RequestHeader header, RLS2020DMRequestParam param) : base(header)
        {
            // param must be non-null, because its Operation is read below.
            this.DMRequestParam = param;

            // Optionを格納するためのバイト配列作成(パラメータ)
            this.Option = new byte[OPTION_SIZE];

            // 結合：Operation
            Array.Copy (BitConverter.GetBytes ((short) param.Operation), this.Option, 1);
        }

        /// <summary>
        /// 通信バイトコード生成処理
        /// </summary>
        public override byte[] MakeCommandBytes()
        {
            // Length is header + 1 + footer. MakeHeaderBytes is called four times in this method
            // and must return the same length each time.
            byte[] makeCommand = new byte[this.Rls2020RequestHeader.MakeHeaderBytes().Length + OPTION_SIZE + RLS2020Constants.Size.FOOTER];
            // ヘッダ部のバイトコード作成
            Array.Copy (this.Rls2020RequestHeader.MakeHeaderBytes (), makeCommand, this.Rls2020RequestHeader.MakeHeaderBytes().Length);
            // ヘッダ部以外のバイトコード作成
            Array.Copy (this.Option, 0, makeCommand, this.Rls2020RequestHeader.MakeHeaderBytes().Length, OPTION_SIZE);
            // フッターのバイトコード作成
            Array.Copy (RLS2020Constants.Footer.FOOTER, 0, makeCommand, this.Rls2020RequestHeader.MakeHeaderBytes().Length + OPTION_SIZE, RLS2020Constants.Size.FOOTER);

            // The layout is header, then Operation at index H (the header length), then the footer
            // from H + 1.
            return makeCommand;
        }
    }

    /// <summary>
    /// 出力マスク情報（DM）のリクエストパラメータ
    /// </summary>
    public class RLS2020DMRequestParam
    {
        /// <summary>
        /// Operation
        /// </summary>
        public byte Operation { get; set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="enable">Operation</param>
        public RLS2020DMRequestParam(byte enable)
        {
            // The value is stored as given and becomes the single Option byte.
            this.Operation = enable;
        }
    }
}
