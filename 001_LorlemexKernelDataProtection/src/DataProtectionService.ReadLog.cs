using System;
using System.Runtime.CompilerServices;
using Lorlemex.Kernel.FileManager.Client.DataProtection;
using Lorlemex.Kernel.FileManager.Client.Interop;

namespace Lorlemex.Kernel.DataProtection;

public partial class DataProtectionService
{
    /// <summary>
    /// Reads one 128-byte record of the log for the mode through the log DPB the file manager hands
    /// out; null when no DPB is given or the read fails.
    /// </summary>
    private unsafe LogRecord? ReadLog(DataProtectionMode mode, uint logNumber)
    {
        if (!GetDpbForMode(out var dpb, mode, logNumber))
            return null;

        var record = new LogRecord();
        dpb.buf = (IntPtr)Unsafe.AsPointer(ref record);

        if (_fileManagerDll.Func(Funcs.RDD, ref dpb, dpb.FileName()) != ErrorCodes.Success)
            return null;

        return record;
    }
}
