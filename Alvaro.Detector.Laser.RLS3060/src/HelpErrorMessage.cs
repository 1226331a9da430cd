namespace Alvaro.Detector.Laser.RLS3060
{
    /// <summary>
    /// Texts of the error box shown when a help file cannot be opened.
    /// </summary>
    public static class HelpErrorMessage
    {
        public static readonly string MESSAGE_OPEN_FAILED = "The help file could not be opened.";
        public static readonly string TITLE_OPEN_FAILED = "Help";
    }
}
