/*
 * Pairs a watched address with its count of consecutive failed pings, which the ping threads
 * increment and reset; both constructors start the count at zero.
 */
using System.Net;

namespace Alvaro
{
    /// <summary>
    /// For Supervised Control
    /// </summary>
    class SupervisedCtrlData
    {
        public IPAddress IpAddr;
        public int ErrCount;

        public SupervisedCtrlData()
        {
            IpAddr = null;
            ErrCount = 0;
        }

        public SupervisedCtrlData(IPAddress ipAddr)
        {
            IpAddr = ipAddr;
            ErrCount = 0;
        }
    }
}
