/*
 * Builds the CM request frame. The constructor lays out Option as one Operation byte, then the
 * 16-bit Command number high byte first, then the caller's extra option bytes copied verbatim when
 * present. The byte order is chosen by testing BitConverter.IsLittleEndian, so Command comes out
 * big-endian on either kind of host. MakeCommandBytes then joins the header, Option and footer.
 * RLS2020CMRequestParam carries Operation, Command and the optional extra bytes, which may be
 * null.
 */
using System;
using System.Text;

namespace Alvaro.Detector.Laser.RLS2020.Comm.Data
{
    /// <summary>
    /// 機能制御（CM）のリクエスト
    /// </summary>
    public class RLS2020CMRequest : RLS2020Request
    {
        /// <summary>
        /// 機能制御（CM）リクエストパラメータ
        /// </summary>
        public RLS2020CMRequestParam CMRequestParam { get; set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="header">リクエストヘッダ</param>
        /// <param name="param">機能制御（CM）のリクエストパラメータ</param>
        public RLS2020CMRequest(RLS2020RequestHeader header, RLS2020CMRequestParam param) : base(header)
        {
            // param must be non-null, because its Option decides the buffer length below.
            this.CMRequestParam = param;

            // A null Option means the command carries no extra bytes; an empty array produces the
            // same 3-byte buffer.
            if (this.CMRequestParam.Option != null)
            {
                // 3 is 1 Operation byte plus 2 Command bytes, so a 4-byte extra option gives a
                // 7-byte buffer.
                this.Option = new byte[3 + this.CMRequestParam.Option.Length];
            }
            else
            {
                this.Option = new byte[3];
            }

            // offset is the next free index in Option in both branches below.
            int offset = 0;

            // Selects how Command is written so that it always ends up high byte first.
            if (BitConverter.IsLittleEndian)
            {
                // Operation
                Array.Copy (BitConverter.GetBytes ((short) param.Operation), this.Option, 1);
                offset += 1;
                // Command No.
                byte[] wk = BitConverter.GetBytes (param.Command);
                // GetBytes returns the low byte first on this host; reversing makes it big-endian,
                // so Command 0x0102 becomes 0x01 0x02.
                Array.Reverse (wk);
                // Command occupies Option[1] and Option[2].
                Array.Copy (wk, 0, this.Option, offset, 2);
                offset += 2;
                // Option
                if (this.CMRequestParam.Option != null)
                {
                    // The extra bytes start at index 3 and are copied as they are, with no change
                    // to byte order.
                    Array.Copy (this.CMRequestParam.Option, 0, this.Option, offset, this.CMRequestParam.Option.Length);
                    offset += this.CMRequestParam.Option.Length;
                }
            }
            else
            {
                // Operation
                Array.Copy (BitConverter.GetBytes ((short) param.Operation), this.Option, 1);
                offset += 1;
                // Command No.
                Array.Copy (BitConverter.GetBytes (param.Command), 0, this.Option, offset, 2);
                // On a big-endian host, GetBytes already gives the high byte first, so Command is
                // written without reversing.
                offset += 2;
                // Option
                if (this.CMRequestParam.Option != null)
                {
                    // This is the same verbatim copy of the extra bytes as in the little-endian
                    // branch.
                    Array.Copy (this.CMRequestParam.Option, 0, this.Option, offset, this.CMRequestParam.Option.Length);
                    offset += this.CMRequestParam.Option.Length;
                }
            }
        }

        /// <summary>
        /// 通信バイトコード生成処理
        /// </summary>
        /// <returns></returns>
        public override byte[] MakeCommandBytes()
        {
            // The frame length follows Option.Length and grows with the extra bytes.
            // MakeHeaderBytes is called several times here and must keep one fixed length.
            byte[] makeCommand = new byte[this.Rls2020RequestHeader.MakeHeaderBytes().Length + this.Option.Length + RLS2020Constants.Size.FOOTER];
            // ヘッダ部のバイトコード作成
            Array.Copy (this.Rls2020RequestHeader.MakeHeaderBytes (), makeCommand, this.Rls2020RequestHeader.MakeHeaderBytes().Length);
            // ヘッダ部以外のバイトコード作成
            Array.Copy (this.Option, 0, makeCommand, this.Rls2020RequestHeader.MakeHeaderBytes().Length, this.Option.Length);
            // フッターのバイトコード作成
            Array.Copy (RLS2020Constants.Footer.FOOTER, 0, makeCommand, this.Rls2020RequestHeader.MakeHeaderBytes().Length + this.Option.Length, RLS2020Constants.Size.FOOTER);

            // The order is header, Operation, two Command bytes, extra options, footer.
            return makeCommand;
        }
    }

    /// <summary>
    /// 機能制御（CM）のリクエストパラメータ
    /// </summary>
    public class RLS2020CMRequestParam
    {
        /// <summary>
        /// Operation
        /// </summary>
        public byte Operation { get; set; }

        /// <summary>
        /// Command No.
        /// </summary>
        public ushort Command { get; set; }

        /// <summary>
        /// Command毎のレスポンスオプションパラメータ
        /// </summary>
        public byte[] Option { get; set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public RLS2020CMRequestParam() {}

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="operation">Operation</param>
        /// <param name="command">Command No.</param>
        /// <param name="option">Command毎のレスポンスオプションパラメータ</param>
        public RLS2020CMRequestParam(byte operation, ushort command, byte[] option = null)
        {
            this.Operation = operation;
            this.Command = command;
            // option defaults to null, which the request treats as having no extra bytes.
            this.Option = option;
        }
    }
}
