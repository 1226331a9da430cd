using System;
using System.Text;

namespace Alvaro.Detector.Laser.RLS2020.Comm.Data
{
    /// <summary>
    /// ユーザ情報（AU）のレスポンス
    /// </summary>
    public class RLS2020AUResponse : RLS2020Response
    {
        /// <summary>
        /// 実行結果
        /// </summary>
        public string Result { get; set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="data">レスポンスデータ</param>
        public RLS2020AUResponse(byte[] data) : base(data) 
        {
            // The result code is the two ASCII bytes right after the response header.
            byte[] rspParam = new byte[3];
            Array.Copy (data, RLS2020Constants.Size.HEADER_RESPONSE, rspParam, 0, 2);
            rspParam[2] = 0;
            this.Result = Encoding.ASCII.GetString (rspParam, 0, 2);
        }
    }

    /// <summary>
    /// AUコマンド：Result 定数定義
    /// </summary>
    public class RLS2020AUResult 
    {
        public static string OK =     "OK";
        public static string NTMACH = "NM";
        public static string NG =     "NG";
    }
}
