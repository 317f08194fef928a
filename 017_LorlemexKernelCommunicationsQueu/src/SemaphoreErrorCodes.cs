/*
 * Named ushort status codes from 3103 to 3115 for semaphore operations, declared internal like the
 * queue manager's codes, so only this assembly can use them.
 */
namespace Lorlemex.Kernel.Communications.QueueManager;

internal static class SemaphoreErrorCodes
{
    public const ushort CantLoad = 3103;
    public const ushort Exists = 3105;
    public const ushort CantMake = 3106;
    public const ushort Unsupported = 3107;
    public const ushort Absent = 3108;
    public const ushort CantOpen = 3109;
    public const ushort Busy = 3110;
    public const ushort NotOwner = 3111;
    public const ushort CantRead = 3112;
    public const ushort CantWrite = 3113;
    public const ushort CantDelete = 3114;
    public const ushort Badnet = 3115;
}
