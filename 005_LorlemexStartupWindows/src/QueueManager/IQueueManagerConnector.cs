/*
 * Declares two ways to obtain a queue manager connection: a connector's Connect and a factory's
 * MakeConnection.
 */
using Lorlemex.Kernel.Communications.QueueManager;

namespace Lorlemex.Startup.Windows.QueueManager
{
    public interface IQueueManagerConnector
    {
        IQueueManagerConnection Connect();
    }

    public interface IConnectionFactory
    {
        IQueueManagerConnection MakeConnection();
    }
}
