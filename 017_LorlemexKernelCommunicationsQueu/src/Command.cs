/*
 * Numeric command codes written into a queue message's command field.
 */
namespace Lorlemex.Kernel.Communications.QueueManager;

internal enum Command
{
    Make = 1,
    Delete = 2,

    Open = 3,
    Close = 4,

    Read = 5,
    Write = 6
}
