/*
 * Declares typed access to the DLF0, DLF4 and DLFX records plus single-value reads and checks;
 * every member takes the company whose file is meant.
 */
using System;
using Lorlemex.Parameters;
using Lorlemex.ServiceLayer.Models.Kernel;

namespace Lorlemex.ServiceLayer.Services.Interfaces.Kernel
{
    /// <summary>
    /// Reads and writes the records of a company's data label file (see DlfService).
    /// </summary>
    public interface IDlfService : IDisposable
    {
        TXK_DLF0Model ReadDlf0(Company company);
        TXK_DLF4Model ReadDlf4(Company company);
        /// <summary>
        /// DLFX records are addressed by the number rrn, unlike DLF0 and DLF4, which take only the
        /// company.
        /// </summary>
        TXK_DLFXModel ReadDlfx(Company company, uint rrn);
        uint ReadCurrentGeneration(Company company);
        uint ReadCheckpointNumber(Company company);
        byte ReadSystemInitializedFlag(Company company);
        bool IsUninitialisedSystem(Company company);
        byte ReadFailureCorrupt(Company company);
        bool IsCorrupt(Company company);
        /// <summary>
        /// Locking reads exist only for DLF0 and DLF4, matching the two WriteUnlock overloads; DLFX
        /// has only a plain Write.
        /// </summary>
        TXK_DLF0Model ReadLockDlf0(Company company);
        TXK_DLF4Model ReadLockDlf4(Company company);
        void Write(Company company, TXK_DLF0Model model);
        void Write(Company company, TXK_DLF4Model model);
        void Write(Company company, TXK_DLFXModel model);
        void WriteUnlock(Company company, TXK_DLF0Model model);
        void WriteUnlock(Company company, TXK_DLF4Model model);
        /// <summary>
        /// Returns the counter as a uint, the same type ReadCheckpointNumber gives.
        /// </summary>
        uint IncrementCheckpointNumber(Company company);
        void SetBad(Company company, byte node, byte console, string userId, string functionDescription
                    , char securityStatus, byte primaryErrorCode, byte secondaryErrorCode, string errorDescription);
        bool LockFile(Company company);
        bool UnlockFile(Company company);
    }
}
