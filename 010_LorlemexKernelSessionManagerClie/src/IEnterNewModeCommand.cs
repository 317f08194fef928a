/*
 * Declares the mode-changing operations, each given the shared Sessions it acts on; in this code
 * they are called inside a session-queue locked action or func.
 */
using Lorlemex.Kernel.Communications.QueueManager;
using Lorlemex.Kernel.SessionManager.Client.Queues.AxisUsers;
using Lorlemex.Kernel.SessionManager.Client.Windows.Queues.AxisLicences;
using Lorlemex.Kernel.SessionManager.Client.Windows.Queues.AxisUsers;
using Lorlemex.Parameters;

namespace Lorlemex.Kernel.SessionManager.Client.Windows
{
    public interface IEnterNewModeCommand
    {
        void EnterSingleUserMode(Sessions sessions);
        void EnterMultiUserMode(Sessions sessions);
        void Abandon(Sessions sessions);
    }
}
