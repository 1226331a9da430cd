/*
 * Appends timestamped lines to a UTF-8 log file through one StreamWriter that is opened in append
 * mode by the constructor and kept open until Release disposes it.
 */
using System.IO;
using System.Text;
using System;



namespace Alvaro.Utils.Logs
{
    /// <summary>
    /// ログファイル出力
    /// </summary>
    public class Logger
    {
        public enum Flags
        {
            NORMAL = 0,
            ERROR = 1
        }
        //ログ保管パス
        protected string _filePath;

        //StreamWriter変数
        protected StreamWriter _strWriter;





        public Logger(string file_path)
        {
            _filePath = file_path;      //ログ保管パス設定

            //StreamWriter取得
            _strWriter = new StreamWriter(_filePath, true, Encoding.UTF8);
        }




        /// <summary>
        /// Each line is the local-time prefix, an optional level tag and the message; flag 0 adds
        /// [NORMAL], flag 1 adds [ERROR] and any other value adds no tag. The '/' in the format is
        /// the culture's date separator.
        /// </summary>
        public void Write(int flag, string message)
        {
            //時間取得
            DateTime nowt = DateTime.Now;

            //時間から、ログの日付記載を作る
            string str = nowt.ToString("[yyyy/MM/dd HH:mm:ss] ");

            switch (flag)
            {
                case (int)Flags.NORMAL:
                    str +="[NORMAL] ";
                    break;
                case (int)Flags.ERROR:
                    str +="[ERROR] ";
                    break;
                default:
                    break;
            }

            //被引数のメッセージを記載
            str += message;

            //ファイルに書き込み
            _strWriter.WriteLine(str);
        }




        //StreamWriterの解放
        public void Release()
        {
            // Lines stay in the writer's buffer until it flushes on its own or is disposed here;
            // Write after Release throws ObjectDisposedException.
            _strWriter.Dispose();
        }
    }
}
