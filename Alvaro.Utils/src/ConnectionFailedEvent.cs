using System;

namespace Alvaro.Utils
{
    /// <summary>
    /// Connection Failed Event  
    /// </summary>
    public class ConnectionFailedEvent : EventArgs
    {
        /// <summary>IP Address</summary>
        public string FailedIPAddress;


        /// <summary>
        /// The address is passed as text, so handlers compare strings rather than IPAddress values.
        /// </summary>
        public ConnectionFailedEvent(string ip)
        {
            FailedIPAddress = ip;
        }
    }
}
