using System;

#pragma warning disable 1591

namespace Lorlemex.Kernel.Windows
{
    /// <summary>
    /// A server name equal to this machine's name counts as local, so Server is empty; RealServer
    /// keeps the name as given, with null becoming empty.
    /// </summary>
    public class ServerContext
    {
        public string Server { get; }
        public string RealServer { get; }
        public bool IsLocal => string.IsNullOrEmpty(Server);

        public ServerContext(string server)
        {
            if (!string.IsNullOrEmpty(server) &&
                server.Equals(Environment.MachineName, StringComparison.OrdinalIgnoreCase))
            {
                Server = "";
            }
            else
            {
                Server = string.IsNullOrEmpty(server) ? "" : server;
            }

            RealServer = string.IsNullOrEmpty(server) ? "" : server;
        }
    }
}
