/*
 * Downloads single files over FTP with FtpWebRequest, using the account, transfer type and passive
 * mode taken from the FtpCommConfigure value that each FtpComm holds.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Cache;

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
        /// FtpCommConfigure is a struct, so the getter returns a copy; to change a setting, assign
        /// a whole new value to Config.
        /// </summary>
        public FtpCommConfigure Config { get { return _config; } set { _config = value; } }

        public FtpComm(FtpCommConfigure config)
        {
            Config = config;
        }

        /// <summary>
        /// Downloads remote_path (an ftp:// URI) into local_path with the configured account and
        /// modes. FTP errors, such as 530 for a rejected login, reach the caller as WebException.
        /// </summary>
        public void GetFile(string remote_path, string local_path)
        {
            FtpWebRequest request = (FtpWebRequest)WebRequest.Create(new Uri(remote_path));
            // A null proxy sends the request straight to the server instead of through any system
            // proxy.
            request.Proxy = null;
            request.Credentials = new NetworkCredential(_config.ID, _config.Password);
            request.Method = WebRequestMethods.Ftp.DownloadFile;
            // With KeepAlive false the control connection is closed after the transfer instead of
            // being reused; the timeout is 10000 ms.
            request.KeepAlive = false;
            request.Timeout = 10000;
            request.UseBinary = _config.binary;
            request.UsePassive = _config.passive;
            request.CachePolicy = new RequestCachePolicy(RequestCacheLevel.NoCacheNoStore);

            using (FtpWebResponse resp = (FtpWebResponse)request.GetResponse())
            {
                using (Stream s = resp.GetResponseStream())
                {
                    // The local file is opened only after the server has answered, so a rejected
                    // request creates no file. FileMode.Create overwrites an existing file, and a
                    // failure during CopyTo leaves a partial file.
                    using (FileStream fs = new FileStream(local_path, FileMode.Create, FileAccess.ReadWrite))
                    {
                        s.CopyTo(fs);
                    }
                }
            }
        }
    }
}
