/*
 * Settings for SupervisedCtrl: by default rounds repeat, pings go out every 10 seconds, and a
 * failure is reported after 3 consecutive failed pings.
 */
namespace Alvaro.Utils.Supervised
{
    /// <summary>
    /// Configuration
    /// </summary>
    public class SupervisedCtrlConfigure
    {
        public bool sendOnce;
        public int sendInterval;
        public int retryCount;


        public SupervisedCtrlConfigure()
        {
            sendOnce = false;
            sendInterval = 10;
            retryCount = 3;
        }
    }
}
