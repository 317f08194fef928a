using System;
using Lorlemex.Kernel.FileManager.Client.DataProtection.Events;
using Lorlemex.Kernel.FileManager.Client.Interop;

namespace Lorlemex.Kernel.FileManager.Client.DataProtection
{
    /// <summary>
    /// Provides the current status of each protection type, with a change event.
    /// </summary>
    public interface IDataProtectionStatusProvider
    {
        /// <summary>
        /// Get status of the DataProtection roll-forward
        /// </summary>
        DataProtectionStatus RollForwardDataProtection { get;}

        /// <summary>
        /// Get status of the DataProtection roll-backward
        /// </summary>
        DataProtectionStatus RollBackwardDataProtection { get; }

        /// <summary>
        /// Raised whenever either status changes.
        /// </summary>
        public event EventHandler<DataProtectionStatusChangedEventArgs> StatusChanged;
    }
}
