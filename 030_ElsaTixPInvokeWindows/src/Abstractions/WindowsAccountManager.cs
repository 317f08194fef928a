/*
 * Adds a user to a local group through NetApi32Wrapper and turns the status code into a bool. An
 * account that is already a member counts as success.
 */
using ElsaTix.PInvoke.Windows.NetApi32;

namespace ElsaTix.PInvoke.Windows.Abstractions
{
    public class WindowsAccountManager : IWindowsAccountManager
    {
        private readonly NetApi32Wrapper _netApi32;

        public WindowsAccountManager(NetApi32Wrapper netApi32)
        {
            _netApi32 = netApi32;
        }

        public bool AddUserToGroup(string server, string user, string group)
        {
            var status = _netApi32.NetLocalGroupAddMember(server, group, user);
            return status == NetApi32Wrapper.NERR_Success || status == NetApi32Wrapper.ERROR_MEMBER_IN_ALIAS;
        }
    }
}
