/*
 * Status codes from 3055 to 3067 that the queue manager returns in a reply's command field.
 * QueueManagerConnection matches AlreadyExists, Absent, Empty, Full and BadNet, and returns
 * CantDelete and Unsupported itself.
 */
namespace Lorlemex.Kernel.Communications.QueueManager;

internal static class QueueManagerErrorCodes
{
    public const ushort AlreadyExists = 3055;
    public const ushort CantMake = 3056;
    public const ushort tooMany = 3057;
    public const ushort Absent = 3058;
    public const ushort CantOpen = 3059;
    public const ushort Empty = 3060;
    public const ushort Full = 3061;
    public const ushort CantRead = 3062;
    public const ushort CantWrite = 3063;
    public const ushort CantDelete = 3064;
    public const ushort BadNet = 3065;
    public const ushort BadSeg = 3066;
    public const ushort Unsupported = 3067;
}
