/*
 * Licence message length is 20 bytes per station with no header, so 25 stations need 500 bytes.
 */
namespace Lorlemex.Kernel.SessionManager.Client.Windows.Queues.AxisLicences
{
    public class LicenceQueueMessageLengthCalculator : ILicenceQueueMessageLengthCalculator
    {
        private const ushort RawEntryLength = 20;

        public ushort CalculateMessageLength(ushort stations)
        {
            return (ushort)(stations * RawEntryLength);
        }
    }
}
