/*
 * Open state of the data protection context. Close sends CLOSEL for the roll-forward and
 * roll-backward logs of the loaded group without checking either result. It then clears the
 * context's status and calls TransitionToClosed. Open runs the open strategy again and stays in
 * this state whatever the strategy returns.
 */
using Lorlemex.Kernel.FileManager.Client.DataProtection;
using Lorlemex.Kernel.FileManager.Client.Interop;

namespace Lorlemex.Kernel.DataProtection;

public class DataProtectionOpenState : DataProtectionStateBase
{
    private readonly IFileManagerDll _filemanagerDll;
    private readonly CompanyContext  _companyContext;
    private readonly IOpenDataProtectionStrategy _openDataProtectionStrategy;

    public DataProtectionOpenState(IDataProtectionContext context, IDataProtectionStateFactory stateFactory, IFileManagerDll filemanagerDll, CompanyContext companyContext, IOpenDataProtectionStrategy openDataProtectionStrategy)
        : base(context, stateFactory)
    {
        _filemanagerDll = filemanagerDll;
        _companyContext = companyContext;
        _openDataProtectionStrategy = openDataProtectionStrategy;
    }

    public override bool IsOpen() => true;

    public override void Close()
    {
        var gid = _companyContext.LoadedCompanyGroup.GroupId;
        _filemanagerDll.Log(Funcs.CLOSEL, gid, (byte) DataProtectionModes.ROLLFORWARD);
        _filemanagerDll.Log(Funcs.CLOSEL, gid, (byte) DataProtectionModes.ROLLBACKWARD);

        Context.Clear();

        TransitionToClosed();
    }

    public override void Open() => _openDataProtectionStrategy.Open();
}
