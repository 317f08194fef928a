/*
 * Declares mapping a licence station count to a queue message length in bytes.
 */
namespace Lorlemex.Kernel.SessionManager.Client.Windows.Queues.AxisLicences
{
    public interface ILicenceQueueMessageLengthCalculator
    {
        ushort CalculateMessageLength(ushort stations);
    }
}
