using System.Text;
using System;

namespace Alvaro.Utils.Encode
{
    /// <summary>
    /// Base64変換クラス
    /// </summary>
    public class Base64Enc
    {
        private System.Text.Encoding _enc;




        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Base64Enc(string code)
        {
            // GetEncoding throws for an unknown name; see Base64CodeConfigure for the supported
            // names.
            _enc = Encoding.GetEncoding(code);
        }



        /// <summary>
        /// Base64文字列の変換
        /// </summary>
        /// <param name="str">変換文字列</param>
        /// <returns>変換済み文字列</returns>
        public string Encode(string str)
        {
            // The same encoding must decode, or multibyte text comes back garbled.
            return Convert.ToBase64String(_enc.GetBytes(str));
        }



        /// <summary>
        /// Base64文字列の復号変換
        /// </summary>
        /// <param name="str">変換文字列</param>
        /// <returns>変換済み文字列</returns>
        public string Decode(string str)
        {
            // Throws FormatException for input that is not valid Base64.
            return _enc.GetString(Convert.FromBase64String(str));
        }
    }
}
