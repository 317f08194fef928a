/*
 * Passes software update scheduling straight to the program launcher. This class adds no checks of
 * its own.
 */
using Lorlemex.Pda;

namespace Lorlemex.Modules.Scheduler.SoftwareUpdate
{
    public class SoftwareUpdateScheduler : ISoftwareUpdateScheduler
    {
        private readonly IProgramLauncher _programLauncher;

        public SoftwareUpdateScheduler(IProgramLauncher programLauncher)
        {
            _programLauncher = programLauncher;
        }

        public void ScheduleSoftwareUpdate()
        {
            _programLauncher.ScheduleSoftwareUpdate();
        }
    }
}
