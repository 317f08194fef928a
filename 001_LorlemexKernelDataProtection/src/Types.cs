/*
 * Declares contracts for checkpoint number allocation and for opening data protection, plus
 * flag-style modes where Mode12 is 3 and Mode13 is 5.
 */
using Lorlemex.Parameters;

namespace Lorlemex.Kernel.DataProtection
{
    public interface IRollBackwardCheckpointNumberingStrategy
    {
        uint AllocateCheckpointNumber(Company company);
    }

    public interface IOpenDataProtectionStrategy
    {
        bool Open();
    }

    internal enum DataProtectionMode
    {
        None = 0,
        Mode1 = 1,
        Mode2 = 2,
        Mode12 = Mode1 + Mode2,

        Mode3 = 4,
        Mode13 = Mode1 + Mode3
    }
}
