/*
 * Commands passed to ICommandPipe.SendCommand. Each is pinned to an explicit byte value from 0 to
 * 12, so a member's number doesn't depend on where it is declared.
 */
namespace Lorlemex.Kernel.Windows
{
    public enum CommandPipeCommands : byte
    {
        TakeOffline = 0,
        PutOnline = 1,
        TakeVssSnapshotSet = 2,
        ReleaseVssSnapshotSet = 3,
        TakeFullBackup = 4,
        DeleteVssSnapshotSet = 5,
        EnumerableVssSnapshotSets = 6,
        GetIniString = 7,
        SetIniString = 8,
        IsScheduledTaskRunning = 9,
        DisableDiskFairshare = 10,
        EnableDiskFairshare = 11,
        ClientConnectionBroken = 12
    }
}
