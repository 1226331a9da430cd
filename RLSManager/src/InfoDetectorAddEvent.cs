namespace RLSManager
{
    /// <summary>
    /// Raised by InfoDetectorForm with the detector entered.
    /// </summary>
    public class InfoDetectorAddEvent : System.EventArgs
    {
        public InfoDetector m_infoDetector;
    }
}
