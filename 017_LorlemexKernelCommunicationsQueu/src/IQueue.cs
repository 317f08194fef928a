/*
 * A fixed-length message queue: connect first, then read or write whole messages.
 */
namespace Lorlemex.Kernel.Communications.QueueManager;

public interface IQueue
{
    public ushort MessageLength { get; }

    public void Connect(out bool openedExisting);
    public byte[] ReadMessage();
    public void WriteMessage(byte[] buffer);
}
