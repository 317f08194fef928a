/*
 * Declares mapping a session limit to a user queue message length in bytes.
 */
namespace Lorlemex.Kernel.SessionManager.Client.Windows.Queues.AxisUsers
{
    public interface IUserQueueMessageLengthCalculator
    {
        ushort CalculateMessageLength(ushort sessionLimit);
    }
}
