/*
 * Builds the HC request frame, which has no Option section: MakeCommandBytes places the header
 * bytes directly before the fixed footer.
 */
using System;

namespace Alvaro.Detector.Laser.RLS2020.Comm.Data
{
    /// <summary>
    /// コントラスト閾値情報取得（HC）のリクエスト
    /// </summary>
    public class RLS2020HCRequest : RLS2020Request
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="header">リクエストヘッダ</param>
        public RLS2020HCRequest(RLS2020RequestHeader header) : base(header) {}

        /// <summary>
        /// 通信バイトコード生成処理
        /// </summary>
        public override byte[] MakeCommandBytes()
        {
            // Length is header + footer, and the footer starts right where the header ends.
            byte[] makeCommand = new byte[this.Rls2020RequestHeader.MakeHeaderBytes().Length + RLS2020Constants.Size.FOOTER];
            // ヘッダ部のバイトコード作成
            Array.Copy (this.Rls2020RequestHeader.MakeHeaderBytes (), makeCommand, this.Rls2020RequestHeader.MakeHeaderBytes().Length);
            // フッターのバイトコード作成
            Array.Copy (RLS2020Constants.Footer.FOOTER, 0, makeCommand, this.Rls2020RequestHeader.MakeHeaderBytes().Length, RLS2020Constants.Size.FOOTER);

            return makeCommand;
        }
    }
}
