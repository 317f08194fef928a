/*
 * Checks that WinsockConnection reports CantConnect, and stays unconnected, when given a loopback
 * port with no listener.
 */
using System.Abstractions;
using System.Net;
using System.Net.Sockets;
using Lorlemex.Kernel.Communications.Transport;
using Lorlemex.Kernel.Communications.Transport.Winsock;
using Xunit;

namespace Lorlemex.Tests.KernelCommunicationsTransport;

public class WinsockConnectionTests
{
    [Fact]
    public void A_port_nobody_listens_on_gives_CantConnect()
    {
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        // The port is swapped into network byte order first: on a little-endian host, port 50000
        // (0xC350) is passed as 0x50C3.
        var port = (ushort)IPAddress.HostToNetworkOrder((short)((IPEndPoint)listener.LocalEndpoint).Port);
        listener.Stop();

        using var connection = new WinsockConnection(null, new ThreadingBase(), IPAddress.Loopback, port);

        Assert.Equal((ushort)ErrorCodes.CantConnect, connection.Connect());
        Assert.False(connection.IsConnected());
    }
}
