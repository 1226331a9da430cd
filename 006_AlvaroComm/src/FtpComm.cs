namespace Alvaro.Comm
{
    /// <summary>
    /// FTP通信の設定
    /// </summary>
    public struct FtpCommConfigure
    {
        /// <summary>ユーザID</summary>
        public string ID { get; set; }

        /// <summary>パスワード</summary>
        public string Password { get; set; }

        /// <summary>バイナリかどうか</summary>
        public bool binary { get; set; }

        /// <summary>パッシブモードかどうか</summary>
        public bool passive { get; set; }
    }

    public class FtpComm
    {
        private FtpCommConfigure _config;
                
        /// <summary>
        /// FtpCommConfigure is a struct: the getter returns a copy, so change settings by assigning
        /// a whole new value.
        /// </summary>
        public FtpCommConfigure Config { get { return _config; } set { _config = value; } }

        public FtpComm(FtpCommConfigure config)
        {
            Config = config;
        }

        public void GetFile(string remote_path, string local_path)
        {
        }
    }
}
