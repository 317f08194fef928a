using Lorlemex.Kernel.SessionManager.Client;
using Lorlemex.Kernel.Windows;
using Serilog;
using Serilog.Events;

namespace Lorlemex.Startup.Windows.SessionManager
{
    /// <summary>
    /// The missing backend/server session manager component -
    /// </summary>
    /// <remarks>
    /// Upon application startup we need to connect to the Lorlemex server - detect if this is the first user or
    /// we are joining an already established server implementation. Initialize the Lorlemex server kernel specifics
    /// with this decision.
    /// </remarks>
    public interface ISessionEstablisher
    {
        /// <summary>
        /// Returns a status code for joining or starting the server session for the company.
        /// </summary>
        ushort EstablishSession(string companyId);
        /// <summary>
        /// First user up keeps Lorlemex server running until shuts down cleanly 
        /// </summary>
        bool IsFirstUserUp { get; }
        // ReSharper disable once InconsistentNaming
        bool IsCorrupt { get; }
    }

    /// <summary>
    /// Tells whether the process runs inside a Terminal Services session, and gives that session's
    /// id.
    /// </summary>
    public interface ITerminalServices
    {
        bool CurrentlyRunningInsideTerminalServicesConnection();
        int TerminalServicesSessionId { get; }
    }
}
