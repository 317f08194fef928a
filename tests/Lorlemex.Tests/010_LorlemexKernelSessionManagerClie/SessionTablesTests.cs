using Lorlemex.Tests.StartupWindows;
using Xunit;

namespace Lorlemex.Tests.KernelSessionManagerClientWindows;

public class SessionTablesTests : IDisposable
{
    private readonly QueueManagerStandIn _standIn = new();
    private readonly SharedFiles _files = new();

    public void Dispose() => _standIn.Dispose();

    [Theory]
    [InlineData(120, 8)]
    [InlineData(40, 2)]
    public void A_program_configured_for_other_table_sizes_joins_the_tables_another_program_made(int sessions, int stations)
    {
        using var first = new SessionClient(_standIn, _files);
        using var second = new SessionClient(_standIn, _files, sessions: (ushort)sessions, stations: (byte)stations);
        var firstUser = first.Establisher.EstablishSession("ABC");

        var secondUser = second.Establisher.EstablishSession("ABC");

        Assert.NotEqual(firstUser, secondUser);
        Assert.False(second.Establisher.IsFirstUserUp);
    }
}
