/*
 * Holds the live data protection state for the loaded company group and wraps the file manager's
 * log calls. ActiveStatus is a bit set where value 1 marks roll-forward as active and value 2
 * marks roll-backward. The mode and status properties derive from it, and its setter raises change
 * events. Log creation, DPB requests and log writes go through IFileManagerDll and set or clear
 * those bits according to the result. Open, IsOpen and Close delegate to a swappable state object,
 * and a refresh signal re-runs Open.
 */
using System;
using Lorlemex.Kernel.Datatypes;
using Lorlemex.Kernel.FileManager.Client.DataProtection;
using Lorlemex.Kernel.FileManager.Client.DataProtection.Events;
using Lorlemex.Kernel.FileManager.Client.Interop;
using Lorlemex.Kernel.Providers;
using Lorlemex.Parameters;

namespace Lorlemex.Kernel.DataProtection;

public class DataProtectionContext : IDataProtectionContext
{
    private byte                            _activeStatus;
    private DataProtectionStateBase         _currentState;
    private readonly IFileManagerDll        _filemanagerDll;

    public byte DataProtectionFlag { get; }
    public bool IsEnhancedDataProtection { get; }

    /// <summary>
    /// The old derived values are captured before the write, so events fire only for what changed,
    /// with the mode event first. For example, going from 1 to 3 keeps roll-forward ACTIVE, so one
    /// mode event and one roll-backward status event fire.
    /// </summary>
    public byte ActiveStatus
    {
        get => _activeStatus;
        internal set
        {
            if (_activeStatus == value)
                return;

            var oldActiveModes        = ActiveModes;
            var oldRollForwardStatus  = RollForwardDataProtectionStatus;
            var oldRollBackwardStatus = RollBackwardDataProtectionStatus;

            _activeStatus = value;

            if (oldActiveModes != ActiveModes)
            {
                OnDataProtectionModeChanged(new DataProtectionModeChangedEventArgs {Mode = ActiveModes});
            }

            if (oldRollForwardStatus != RollForwardDataProtectionStatus)
            {
                OnDataProtectionStatusChanged(new DataProtectionStatusChangedEventArgs
                                              {
                                                  DataProtectionStatus = RollForwardDataProtectionStatus,
                                                  DataProtectionType   = DataProtectionType.RollForward
                                              });
            }

            if (oldRollBackwardStatus != RollBackwardDataProtectionStatus)
            {
                OnDataProtectionStatusChanged(new DataProtectionStatusChangedEventArgs
                                              {
                                                  DataProtectionStatus = RollBackwardDataProtectionStatus,
                                                  DataProtectionType   = DataProtectionType.RollBackward
                                              });
            }
        }
    }

    /// <summary>
    /// SupportedStatus takes only the low two bits of the group flag. Bit value 4 of the same flag
    /// is read separately by WriteLog.
    /// </summary>
    public byte SupportedStatus => (byte) (DataProtectionFlag & 3);
    public DataProtectionStatus RollForwardDataProtectionStatus => ToRollForwardStatus(ActiveStatus);
    public DataProtectionStatus RollBackwardDataProtectionStatus => ToRollBackwardStatus(ActiveStatus);
    public DataProtectionModes ActiveModes => ToModes(ActiveStatus);
    public DataProtectionModes SuspendedModes { get; set; }

    public event EventHandler<DataProtectionModeChangedEventArgs>   DataProtectionModeChanged;
    public event EventHandler<DataProtectionStatusChangedEventArgs> DataProtectionStatusChanged;

    /// <summary>
    /// These are read once from the loaded group's parameters. They decide between NOTACTIVE and
    /// UNAVAILABLE when a mode's bit is clear.
    /// </summary>
    private bool  IsRollForwardDataProtection  { get; }
    private bool  IsRollBackwardDataProtection { get; }
    public  char  DataProtectionDrive1         { get; }
    public  char  DataProtectionDrive2         { get; }

    public DataProtectionContext(
        Func<IDataProtectionContext, DataProtectionStateBase> defaultStateFactory,
        IFileManagerDll filemanagerDll,
        IDataProtectionRefreshSignal refreshSignal,
        ICompanyParametersProvider companyParametersProvider,
        SystemParametersModel systemParameters)
    {
        // The default state is built first and receives this context before the parameter-backed
        // properties are assigned, so it must not read them during construction. All parameters
        // are a snapshot taken here.
        _currentState = defaultStateFactory(this);
        _filemanagerDll = filemanagerDll;
        DataProtectionFlag = companyParametersProvider.LoadedCompanyGroupParameters.DataProtectionFlag;
        IsEnhancedDataProtection = systemParameters.IsEnhancedDataProtection;
        IsRollForwardDataProtection = companyParametersProvider.LoadedCompanyGroupParameters.IsRollForwardDataProtection;
        IsRollBackwardDataProtection = companyParametersProvider.LoadedCompanyGroupParameters.IsRollBackwardDataProtection;
        DataProtectionDrive1 = companyParametersProvider.LoadedCompanyGroupParameters.DataProtectionDrive1;
        DataProtectionDrive2 = companyParametersProvider.LoadedCompanyGroupParameters.DataProtectionDrive2;
        SuspendedModes = DataProtectionModes.NONE;

        // Each raised refresh signal calls Open, which the current state handles.
        refreshSignal.SignalRaised += RefreshSignalOnSignalRaised;
    }

    public void Open() => _currentState.Open();
    public bool IsOpen() => _currentState.IsOpen();
    public void Close() => _currentState.Close();

    /// <summary>
    /// Returns false without touching ActiveStatus when closed. Otherwise the header's mode value
    /// is used directly as the bit mask: success ORs it into ActiveStatus, failure clears it, and
    /// either may raise change events.
    /// </summary>
    public bool CreateLog(PFileLhdr chdr)
    {
        if (!IsOpen())
            return false;

        var working = VolumeString(chdr.hdr.Mode);
            
        var ret = _filemanagerDll.Createl(ref chdr, working);

        if (ret == ErrorCodes.ERR_NO_ERROR)
        {
            int tempInt = ActiveStatus;
            tempInt |= chdr.hdr.Mode;
            ActiveStatus = (byte)tempInt;
        }
        else
        {
            int tempInt = ActiveStatus;
            tempInt &= ~chdr.hdr.Mode;
            ActiveStatus = (byte)tempInt;
        }

        return ret == ErrorCodes.ERR_NO_ERROR;
    }

    public bool RequestRollForwardDpb(out DPB dpb, string gid, uint logNumber)
    {
        return RequestDpb(out dpb, gid, (ushort)DataProtectionModes.ROLLFORWARD, logNumber);
    }

    public bool RequestRollBackwardDpb(out DPB dpb, string gid, uint logNumber)
    {
        return RequestDpb(out dpb, gid, (ushort)DataProtectionModes.ROLLBACKWARD, logNumber);
    }

    private string VolumeString(ushort mode)
    {
        var driveNumber = GetDriveNumberForMode(mode);
        
        // Drive number plus 64 gives an upper-case letter, so drive 4 yields ":D"; drive 0 gives
        // an empty string.
        return driveNumber == 0 ? "" : ":" + Convert.ToChar(driveNumber + 64);
    }

    /// <summary>
    /// Maps roll-forward to Drive1 and roll-backward to Drive2, returning the code of the
    /// upper-cased character. Any other mode gives 0.
    /// </summary>
    private byte GetDriveNumberForMode(ushort mode)
    {
        switch (mode)
        {
            case (ushort)DataProtectionModes.ROLLFORWARD:
                return (byte) char.ToUpper(DataProtectionDrive1);
                
            case (ushort)DataProtectionModes.ROLLBACKWARD:
                return (byte) char.ToUpper(DataProtectionDrive2);
                
            default:
                return 0;
        }
    }

    /// <summary>
    /// The DPB is filled in a local and copied out only on success; on any failure the caller gets
    /// a new empty DPB. A DLL error also clears that mode's bit, because the mode value serves as
    /// both file number and bit mask. A closed context returns false without changing status.
    /// </summary>
    private bool RequestDpb(out DPB dpb, string gid, ushort fileNumber, uint logNumber)
    {
        if (!IsOpen())
        {
            dpb = new DPB();
            return false;
        }

        var lb = new DPB();

        var ret = _filemanagerDll.LogDpb(ref lb.dp, gid, (byte)fileNumber, logNumber);
        if (ret != ErrorCodes.ERR_NO_ERROR)
        {
            ActiveStatus = ClearBitInByte(ActiveStatus, (byte)fileNumber);
            dpb = new DPB();
            return false;
        }

        dpb = lb;
        return true;
    }

    private static byte ClearBitInByte(byte byt, byte bit) => (byte) (byt & ~bit);

    /// <summary>
    /// Returns false without writing when any of these holds: the context is closed, no mode is
    /// active, the record type is 83, the file number is 0 while bit value 4 of the flag is clear,
    /// or IsForcedSuMode is true. Once Writel is called, the result is true even on error. Only
    /// codes from ERR_FM_LOGF_FULL through ERR_FM_LOGF_READ_ONLY, by enum order, update the status.
    /// </summary>
    public bool WriteLog(ref DPB dpb)
    {
        if (!IsOpen())
            return false;
            
        if (ActiveStatus == 0)
            return false;
            
        if (dpb.typ == 83)
            return false;
            
        if (dpb.fno == 0 && ((DataProtectionFlag & 4) == 0))
            return false;

        if (dpb.IsForcedSuMode())
            return false;

        var rc = _filemanagerDll.Writel(ref dpb);
        if ((rc >= ErrorCodes.ERR_FM_LOGF_FULL ) && ( rc <= ErrorCodes.ERR_FM_LOGF_READ_ONLY))
        {
            UpdateStatusForIndicator(rc);
        }

        return true;
    }

    public bool IsActive() => ActiveStatus != 0;

    /// <summary>
    /// True when either the roll-forward or the roll-backward bit is set. IsActive also counts
    /// higher bits.
    /// </summary>
    public bool IsMode3Active() => (ActiveStatus & 3) != 0;

    /// <summary>
    /// Each of the three log-file errors calls Bit.Set with false for its own position, 1, 2 or 3,
    /// going through the ActiveStatus setter so change events fire. Other codes are ignored.
    /// </summary>
    public void UpdateStatusForIndicator(ErrorCodes code)
    {
        switch (code)
        {
            case ErrorCodes.ERR_FM_LOGF_FULL:
                ActiveStatus = Bit.Set(ActiveStatus, 1, false);
                break;
            case ErrorCodes.ERR_FM_LOGF_IO_ERROR:
                ActiveStatus = Bit.Set(ActiveStatus, 2, false);
                break;
            case ErrorCodes.ERR_FM_LOGF_READ_ONLY:
                ActiveStatus = Bit.Set(ActiveStatus, 3, false);
                break;
        }
    }

    public bool IsDataProtectionEnabled() => IsRollForwardDataProtection || IsRollBackwardDataProtection;

    public bool IsRollBackwardDataProtectionActive() => RollBackwardDataProtectionStatus == DataProtectionStatus.ACTIVE;

    public void Clear() => ActiveStatus = 0;

    /// <summary>
    /// Restores the statuses the group flag supports; for example, flag 7 gives ActiveStatus 3.
    /// </summary>
    public void ResetToDefault() => ActiveStatus = (byte)(DataProtectionFlag & 3);

    /// <summary>
    /// Both are constant true here, so the checkpoint handlers' checks on them never skip anything
    /// with this context.
    /// </summary>
    public bool IsMultipleCheckpoints() => true;

    public bool IsAutomaticCheckpoints() => true;

    /// <summary>
    /// A clear bit reads NOTACTIVE when the mode is configured for the group and UNAVAILABLE when
    /// it is not. A set bit reads ACTIVE even if the mode is not configured.
    /// </summary>
    private DataProtectionStatus ToRollForwardStatus(byte activeModes)
    {
        if ((activeModes & 1) == 0)
        {
            return IsRollForwardDataProtection ? DataProtectionStatus.NOTACTIVE : DataProtectionStatus.UNAVAILABLE;
        }

        return DataProtectionStatus.ACTIVE;
    }

    private DataProtectionStatus ToRollBackwardStatus(byte activeModes)
    {
        if ((activeModes & 2) == 0)
        {
            return IsRollBackwardDataProtection ? DataProtectionStatus.NOTACTIVE : DataProtectionStatus.UNAVAILABLE;
        }

        return DataProtectionStatus.ACTIVE;
    }

    /// <summary>
    /// Only the low two bits count. With enhanced data protection the roll-backward part becomes
    /// ROLLBACKWARDENHANCED, so 3 gives ROLLFORWARD | ROLLBACKWARDENHANCED; 0 gives NONE.
    /// </summary>
    private DataProtectionModes ToModes(byte status)
    {
        switch (status & 3)
        {
            case 3:
                return IsEnhancedDataProtection ? DataProtectionModes.ROLLFORWARD | DataProtectionModes.ROLLBACKWARDENHANCED : DataProtectionModes.ROLLFORWARD | DataProtectionModes.ROLLBACKWARD;

            case 2:
                return IsEnhancedDataProtection ? DataProtectionModes.ROLLBACKWARDENHANCED : DataProtectionModes.ROLLBACKWARD;

            case 1:
                return DataProtectionModes.ROLLFORWARD;

            default:
                return DataProtectionModes.NONE;
        }
    }

    protected virtual void OnDataProtectionModeChanged(DataProtectionModeChangedEventArgs e)
    {
        DataProtectionModeChanged?.Invoke(this, e);
    }

    protected virtual void OnDataProtectionStatusChanged(DataProtectionStatusChangedEventArgs e)
    {
        DataProtectionStatusChanged?.Invoke(this, e);
    }

    /// <summary>
    /// Replaces the state object that Open, IsOpen and Close delegate to.
    /// </summary>
    public void TransitionToState(DataProtectionStateBase state)
    {
        _currentState = state;
    }

    private void RefreshSignalOnSignalRaised(object sender, EventArgs e) => Open();
}
