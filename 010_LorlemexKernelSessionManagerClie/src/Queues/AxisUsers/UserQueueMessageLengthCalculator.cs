/*
 * Message length is an 8-byte header plus 8 bytes per session, so a limit of 20 gives 8 + 20*8 =
 * 168 bytes.
 */
namespace Lorlemex.Kernel.SessionManager.Client.Windows.Queues.AxisUsers
{
    public class UserQueueMessageLengthCalculator : IUserQueueMessageLengthCalculator
    {
        private const ushort HeaderSize = 8; //osa_sess_header and osa_msg_header_len
        private const ushort EntrySize = 8;  //darray_entry

        public ushort CalculateMessageLength(ushort sessionLimit)
        {
            return (ushort)(HeaderSize + sessionLimit * EntrySize);
        }
    }
}
