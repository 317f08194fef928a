using System;

namespace Lorlemex.Kernel.FileManager.Client.Interop
{
    /// <summary>
    /// Flags may be combined, and Auto plus Timed marks an automatic timed checkpoint.
    /// </summary>
    [Flags]
    public enum CheckPointInfoFlags : byte
    {
        Auto = 0x01,  // Auto check pointing
        Timed = 0x02, // Time initiated check point (set by requester when condition is met)
        ExternalTransaction = 0x04,  // Triggered by another transaction
        AUTOMATIC = Auto

    }
}
