/*
 * Declares a factory method that returns an ILicenceQueue.
 */
namespace Lorlemex.Kernel.SessionManager.Client.Windows.Queues.AxisLicences
{
    public interface ILicenceQueueFactory
    {
        ILicenceQueue Make();
    }
}
