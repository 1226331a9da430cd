/*
 * Windows Firewall rule actions, matched to the COM type library by identifier.
 */
namespace NetFwTypeLib {
    using System.Runtime.InteropServices;

    [TypeIdentifierAttribute("58fbcf7c-e7a9-467c-80b3-fc65e8fcca08", "NetFwTypeLib.NET_FW_ACTION_")]
    public enum NET_FW_ACTION_ {
        NET_FW_ACTION_BLOCK = 0,
        NET_FW_ACTION_ALLOW = 1,

        /// <summary>
        /// Equals the count of actions above, not an action.
        /// </summary>
        NET_FW_ACTION_MAX = 2,
    }
}
