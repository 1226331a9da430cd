using System;

namespace Alvaro.Utils
{
    /// <summary>
    /// Connection Success Event
    /// </summary>
    public class ConnectionSuccessEvent : EventArgs
    {
        /// <summary>IP Address</summary>
        public string SuccessIPAddress;

        /// <summary>
        /// The address is passed as text, so handlers compare strings rather than IPAddress values.
        /// </summary>
        public ConnectionSuccessEvent(string ip)
        {
            SuccessIPAddress = ip;
        }
    }
}
