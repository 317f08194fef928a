/*
 * Allocates checkpoint numbers by returning 0 for every company, and the company argument is never
 * read.
 */
using Lorlemex.Parameters;
using Lorlemex.ServiceLayer;
using Lorlemex.ServiceLayer.Services.Interfaces.Kernel;
using Lorlemex.Kernel.FileManager.Client.Interop;

namespace Lorlemex.Kernel.DataProtection
{
    public class SingleCheckpointRollForwardCheckpointNumberingStrategy : IRollBackwardCheckpointNumberingStrategy
    {

        public uint AllocateCheckpointNumber(Company company)
        {
            return 0;
        }
    }
}
