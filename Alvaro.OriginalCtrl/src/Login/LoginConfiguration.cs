using System;

namespace Alvaro.OriginalCtrl.Login
{
    /// <summary>
    /// Login settings kept in the registry by RLSManager's RLSRegistryCtrl.
    /// </summary>
    public class LoginConfiguration
    {
        public string UserID;
        public string Password;
        public bool Hide;
    }
}
