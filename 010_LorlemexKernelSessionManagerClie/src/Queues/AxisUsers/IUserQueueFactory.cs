/*
 * Declares a factory method that returns an IUserQueue.
 */
namespace Lorlemex.Kernel.SessionManager.Client.Windows.Queues.AxisUsers
{
    public interface IUserQueueFactory
    {
        IUserQueue Make();
    }
}
