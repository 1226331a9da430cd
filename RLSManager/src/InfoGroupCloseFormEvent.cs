using System.Collections.Generic;

namespace RLSManager
{
    /// <summary>
    /// Raised when InfoGroupForm closes, with the group list it edited.
    /// </summary>
    public class InfoGroupCloseFormEvent : System.EventArgs
    {
        public IList<InfoGroup> m_infoGroupList;
    }
}
