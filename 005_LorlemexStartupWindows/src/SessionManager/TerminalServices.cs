/*
 * Supplies the session id that SessionEstablisher passes to NewLicence: 0 unless IVersionHelper
 * reports a terminal server, otherwise the current process's session id.
 */
using ElsaTix.PInvoke.Windows.Abstractions;
using System.Diagnostics;

namespace Lorlemex.Startup.Windows.SessionManager
{
    public class TerminalServices : ITerminalServices
    {
        private readonly IVersionHelper _versionHelper;

        public TerminalServices(IVersionHelper versionHelper)
        {
            _versionHelper = versionHelper;
        }

        public int TerminalServicesSessionId
        {
            get
            {
                // Outside a terminal server this reports 0, whatever the process's real session id
                // is.
                if (!CurrentlyRunningInsideTerminalServicesConnection())
                {
                    return 0;
                }
                return Process.GetCurrentProcess().SessionId;
            }
        }

        public bool CurrentlyRunningInsideTerminalServicesConnection()
        {
            return _versionHelper.IsTerminalServer();
        }
    }
}
