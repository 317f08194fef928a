using System.Net;
using Lorlemex.Startup.Windows.Communications;
using Xunit;

namespace Lorlemex.Tests.StartupWindows;

public class StartupCommunicationsTests : IDisposable
{
    private readonly QueueManagerStandIn _standIn = new();

    public void Dispose() => _standIn.Dispose();

    [Fact]
    public void The_adr_file_gives_the_service_address_and_its_port_as_stored()
    {
        var (ip, port) = _standIn.AdrFileReader.ProvideAddress(ServiceType.QueueManager);

        Assert.Equal(IPAddress.Loopback, ip);
        // The port comes back in network byte order, so it is converted to host order before
        // comparing it with the server's endpoint port.
        Assert.Equal(_standIn.Server.EndPoint.Port, (ushort)IPAddress.NetworkToHostOrder((short)port));
    }

    [Fact]
    public void Each_connection_gets_its_own_client_id_and_keeps_it_when_the_user_registers_again()
    {
        using var first = _standIn.Connect();
        using var second = _standIn.Connect();
        var id = first.ClientId;

        // Registering the user again on the same connection must not change that connection's
        // client id.
        first.RegisterUser("PSF01", "ABC", "Login");

        Assert.NotEqual(0, id);
        Assert.NotEqual(id, second.ClientId);
        Assert.Equal(id, first.ClientId);
    }
}
