namespace RLSManager
{
    /// <summary>
    /// DevelopModeForm changed the view settings; read them from the config.
    /// </summary>
    public class DevelopModeConfigChangedEvent : System.EventArgs
    {
    }
}
