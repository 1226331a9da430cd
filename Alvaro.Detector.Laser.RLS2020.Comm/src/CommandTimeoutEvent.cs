namespace Alvaro.Detector.Laser.RLS2020.Comm
{
    /// <summary>
    /// Raised for a timed-out command; command holds its ASCII name, e.g. "PI".
    /// </summary>
    public class CommandTimeoutEvent : System.EventArgs
    {
        public string command;
        public CommandTimeoutEvent(byte[] cm)
        {
            command = System.Text.Encoding.ASCII.GetString(cm);
        }
    }
}
