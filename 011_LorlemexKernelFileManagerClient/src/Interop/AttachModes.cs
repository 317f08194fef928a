using System;

namespace Lorlemex.Kernel.FileManager.Client.Interop
{
    /// <summary>
    /// Mode values are passed to Attach unchanged.
    /// </summary>
    public enum AttachModes : ushort // A_ filename, CHK_UPD etc.
    {
        MU = 0, // Multi-user mode
        SU = 1, // Single-user mode
        HYBRID = 2,  // Hybrid mode
        File = MU   // attach to the file server in the normal multi-user mode
    }
}
