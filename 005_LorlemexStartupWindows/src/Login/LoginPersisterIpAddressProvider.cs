/*
 * Turns the server name from ServerContext into a list of IPv4 addresses as unsigned integers, the
 * form LoggedInUserPersister uses to name its shared-memory blocks.
 */
using Lorlemex.Kernel.Windows;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;

namespace Lorlemex.Startup.Windows.Login
{
    public class LoginPersisterIpAddressProvider : ILoginPersisterIpAddressResolver
    {
        private readonly ServerContext _serverContext;

        public LoginPersisterIpAddressProvider(ServerContext serverContext)
        {
            _serverContext = serverContext;
        }

        public List<uint> ResolveIpAddresses()
        {
            var addresses = GetIpAddressesForServer(_serverContext.RealServer);

            var ipAddresses = new List<uint>();

            foreach (var address in addresses.Where(a => a.AddressFamily == AddressFamily.InterNetwork))
            {
                var intAddress = BitConverter.ToUInt32(address.GetAddressBytes().Reverse().ToArray(), 0);
                ipAddresses.Add(intAddress);
            }

            return ipAddresses;
        }

        private IPAddress[] GetIpAddressesForServer(string serverName)
        {
            if (string.IsNullOrWhiteSpace(serverName))
            {
                throw new InvalidOperationException("Attempting to get IP address for empty server");
            }

            // An address literal is used as it is, with no DNS lookup; any other name is resolved
            // through DNS.
            if (IPAddress.TryParse(serverName, out var ip))
            {
                return new[] { ip };
            }
            else
            {
                return Dns.GetHostEntry(serverName).AddressList;
            }
        }
    }
}
