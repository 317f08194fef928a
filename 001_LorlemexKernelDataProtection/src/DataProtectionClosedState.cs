/*
 * Closed state of the data protection context: IsOpen is false and Close does nothing. Open calls
 * TransitionToOpen only when the open strategy reports success; on failure it returns without
 * changing state.
 */
using Lorlemex.Kernel.FileManager.Client.DataProtection;

namespace Lorlemex.Kernel.DataProtection;

public class DataProtectionClosedState : DataProtectionStateBase
{
    private readonly IOpenDataProtectionStrategy _openDataProtectionStrategy;

    public DataProtectionClosedState(IDataProtectionContext context, IDataProtectionStateFactory stateFactory, IOpenDataProtectionStrategy openDataProtectionStrategy) : base(context, stateFactory)
    {
        _openDataProtectionStrategy = openDataProtectionStrategy;
    }

    public override void Open()
    {
        if (!_openDataProtectionStrategy.Open())
            return;

        TransitionToOpen();
    }

    public override bool IsOpen() => false;

    public override void Close()
    {
    }
}
