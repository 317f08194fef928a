namespace ElsaTix.PInvoke.Windows.Abstractions
{
    public interface IWindowsAccountManager
    {
        /// <summary>
        /// Adds the user to a local group on the server. True when the user is in the group
        /// afterwards (including when it already was).
        /// </summary>
        bool AddUserToGroup(string server, string user, string group);
    }
}
