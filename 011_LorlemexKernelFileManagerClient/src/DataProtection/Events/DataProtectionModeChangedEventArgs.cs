/*
 * Event payload carrying the data protection modes after a mode change.
 */
using System;
using Lorlemex.Kernel.FileManager.Client.Interop;

namespace Lorlemex.Kernel.FileManager.Client.DataProtection.Events
{
    public class DataProtectionModeChangedEventArgs : EventArgs
    {
        public DataProtectionModes Mode { get; set; }
    }
}
