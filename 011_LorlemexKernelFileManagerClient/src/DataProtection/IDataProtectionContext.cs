using System;
using Lorlemex.Kernel.FileManager.Client.DataProtection.Events;
using Lorlemex.Kernel.FileManager.Client.Interop;

namespace Lorlemex.Kernel.FileManager.Client.DataProtection
{
    /// <summary>
    /// Represents Data Protection DB state and abstracts DP related libfileman functions
    /// </summary>
    public interface IDataProtectionContext
    {
        /// <summary>
        /// These members read back the protection state held by the context.
        /// </summary>
        byte DataProtectionFlag { get; }
        bool IsEnhancedDataProtection { get; }
        byte ActiveStatus { get; }
        byte SupportedStatus { get; }
        DataProtectionStatus RollForwardDataProtectionStatus { get; }
        DataProtectionStatus RollBackwardDataProtectionStatus { get; }
        DataProtectionModes ActiveModes { get; }
        /// <summary>
        /// Only the suspended modes can be set by callers, and the active modes are read-only.
        /// </summary>
        DataProtectionModes SuspendedModes { get; set; }
        event EventHandler<DataProtectionModeChangedEventArgs> DataProtectionModeChanged;
        event EventHandler<DataProtectionStatusChangedEventArgs> DataProtectionStatusChanged;
        /// <summary>
        /// Open, IsOpen and Close are passed on to the current state object.
        /// </summary>
        void Open();
        bool IsOpen();
        void Close();

        /// <summary>
        /// Creates a new log file
        /// </summary>
        /// <param name="chdr"></param>
        bool CreateLog(PFileLhdr chdr);

        /// <summary>
        /// Request roll forward Dpb for log number and group id
        /// </summary>
        /// <param name="dpb"></param>
        /// <param name="gid"></param>
        /// <param name="logNumber"></param>
        bool RequestRollForwardDpb(out DPB dpb, string gid, uint logNumber);

        /// <summary>
        /// Request roll backward Dpb for log number and group id
        /// </summary>
        /// <param name="dpb"></param>
        /// <param name="gid"></param>
        /// <param name="logNumber"></param>
        bool RequestRollBackwardDpb(out DPB dpb, string gid, uint logNumber);

        /// <summary>
        /// Logs transaction information to the current log file
        /// </summary>
        /// <param name="dpb"></param>
        bool WriteLog(ref DPB dpb);
        /// <summary>
        /// These queries let callers check protection state without decoding the flag bytes
        /// themselves.
        /// </summary>
        bool IsActive();
        bool IsMode3Active();
        bool IsDataProtectionEnabled();
        bool IsRollBackwardDataProtectionActive();
        bool IsMultipleCheckpoints();
        bool IsAutomaticCheckpoints();
        /// <summary>
        /// Resets the protection settings to their defaults, while Clear empties them.
        /// </summary>
        void ResetToDefault();
        void Clear();
        /// <summary>
        /// Updates the status shown to the user from a file manager error code.
        /// </summary>
        void UpdateStatusForIndicator(ErrorCodes code);
        /// <summary>
        /// Called by states to replace themselves, and the context then routes later calls to the
        /// new state.
        /// </summary>
        void TransitionToState(DataProtectionStateBase state);
    }
}
