/*
 * Builds the AU request frame. Its Option section holds an Operation byte, the new user name, a
 * one-byte separator taken from RLS2020Constants.Section.SECTION, and the new password. The
 * constructor sizes and fills Option once, and MakeCommandBytes then wraps it between the header
 * bytes and the fixed footer. Changing AURequestParam after construction does not alter the bytes
 * that are sent.
 */
using System;
using System.Text;

namespace Alvaro.Detector.Laser.RLS2020.Comm.Data
{
    /// <summary>
    /// ユーザ情報（AU）のリクエスト
    /// </summary>
    public class RLS2020AURequest : RLS2020Request
    {
        /// <summary>
        /// ユーザ情報（AU）のリクエストパラメータ
        /// </summary>
        public RLS2020AURequestParam AURequestParam { get; set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="header">リクエストヘッダ</param>
        /// <param name="param">ユーザ情報（AU）のリクエストパラメータ</param>
        public RLS2020AURequest(RLS2020RequestHeader header, RLS2020AURequestParam param)
            : base(header)
        {
            // param and both of its strings must be non-null, since the next line reads their
            // Length.
            this.AURequestParam = param;

            // String Length is used as a byte count, which holds because ASCII encoding yields one
            // byte per character (non-ASCII characters become '?'). For example, user "ab" and
            // password "xyz" give 1 + 2 + 3 + 1 = 7 bytes.
            int optionLength = 1 + this.AURequestParam.NewUserName.Length + this.AURequestParam.NewPassword.Length + 1;
            this.Option = new byte[optionLength];

            // offset is the next free index in Option, advanced as each part is appended in order.
            int offset = 0;
            // パラメータ：Operation
            Array.Copy (BitConverter.GetBytes ((short) param.Operation), this.Option, 1);
            offset += 1;
            // パラメータ：新しいユーザ名
            Array.Copy (Encoding.ASCII.GetBytes (param.NewUserName), 0, this.Option, offset, param.NewUserName.Length);
            // For user "ab", offset is now 3, which is where the separator is written.
            offset += param.NewUserName.Length;
            // セパレータ
            Array.Copy (RLS2020Constants.Section.SECTION, 0, this.Option, offset, 1);
            offset += 1;
            // パラメータ：新しいパスワード
            Array.Copy (Encoding.ASCII.GetBytes (param.NewPassword), 0, this.Option, offset, param.NewPassword.Length);
            // After the password, offset equals Option.Length (7 in the example), so every byte of
            // Option has been written.
            offset += param.NewPassword.Length;
        }

        /// <summary>
        /// 通信バイトコード生成処理
        /// </summary>
        public override byte[] MakeCommandBytes()
        {
            // The frame length follows Option.Length, so the frame grows with the lengths of the
            // name and password.
            byte[] makeCommand = new byte[this.Rls2020RequestHeader.MakeHeaderBytes().Length + this.Option.Length + RLS2020Constants.Size.FOOTER];
            // ヘッダ部のバイトコード作成
            Array.Copy (this.Rls2020RequestHeader.MakeHeaderBytes (), makeCommand, this.Rls2020RequestHeader.MakeHeaderBytes().Length);
            // ヘッダ部以外のバイトコード作成
            Array.Copy (this.Option, 0, makeCommand, this.Rls2020RequestHeader.MakeHeaderBytes().Length, this.Option.Length);
            // フッターのバイトコード作成
            Array.Copy (RLS2020Constants.Footer.FOOTER, 0, makeCommand, this.Rls2020RequestHeader.MakeHeaderBytes().Length + this.Option.Length, RLS2020Constants.Size.FOOTER);

            // The resulting order is header, Operation, user name, separator, password, footer.
            return makeCommand;
        }
    }

    /// <summary>
    /// ユーザ情報（AU）のリクエストパラメータ
    /// </summary>
    public class RLS2020AURequestParam
    {
        /// <summary>
        /// Operation
        /// </summary>
        public byte Operation;

        /// <summary>
        /// ユーザ名
        /// </summary>
        public string NewUserName;

        /// <summary>
        /// パスワード
        /// </summary>
        public string NewPassword;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="operation">Operation</param>
        /// <param name="user">ユーザ名</param>
        /// <param name="password">パスワード</param>
        public RLS2020AURequestParam(byte operation, string user, string password)
        {
            // No null or length check happens here, so a null string only fails later with a
            // NullReferenceException in the AU request constructor.
            this.Operation = operation;
            this.NewUserName = user;
            this.NewPassword = password;
        }
    }
}
