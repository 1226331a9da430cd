namespace Alvaro.Detector.Laser.RLS2020.Comm
{
    /// <summary>
    /// Raised for a timed-out command. The constructor calls cm.ToString(), so cm must not be null.
    /// </summary>
    public class CommandTimeoutEvent : System.EventArgs
    {
        public string command;
        public CommandTimeoutEvent(byte[] cm)
        {
            command = cm.ToString();
        }
    }
}
