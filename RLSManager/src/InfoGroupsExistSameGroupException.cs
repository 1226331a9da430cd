namespace RLSManager
{
    /// <summary>
    /// A group of the same name already exists.
    /// </summary>
    public class InfoGroupsExistSameGroupException : System.Exception
    {
        public InfoGroupsExistSameGroupException()
        {
        }
    }
}
