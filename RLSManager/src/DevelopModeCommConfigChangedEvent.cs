namespace RLSManager
{
    /// <summary>
    /// DevelopModeForm changed the communication settings; read them from the config.
    /// </summary>
    public class DevelopModeCommConfigChangedEvent : System.EventArgs
    {
    }
}
