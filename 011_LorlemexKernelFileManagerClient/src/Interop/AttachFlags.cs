namespace Lorlemex.Kernel.FileManager.Client.Interop
{
    /// <summary>
    /// Bit flags that are combined into a single attach call.
    /// </summary>
    public enum AttachFlags : ushort // A_ filename, CHK_UPD etc.
    {
        CheckServer = 0x0001, // A_CHECK 0=don't check ownership of filename (the svr must specify 0 as well), 1=
                                  //   remote server must export the file sent in the svrname parameter of the A_attach call
        EventIp = 0x0002, // A_NEVENT  0=Emulate global events, 1=Don't emulate events (events will go to ip (instead of to user pid).
        V14SHM = 0x0004,  // A_NOSHM  = 0 - use 10.2 shared memory, 1 - 10.1.19 shared memory
        AttachFlags = 0   // the default: no flag set
    }
}
