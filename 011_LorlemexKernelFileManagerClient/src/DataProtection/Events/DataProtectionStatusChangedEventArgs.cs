/*
 * Event payload naming the direction whose status changed, roll forward or roll backward, and its
 * new status.
 */
using System;
using Lorlemex.Kernel.FileManager.Client.Interop;

namespace Lorlemex.Kernel.FileManager.Client.DataProtection.Events
{
    public class DataProtectionStatusChangedEventArgs : EventArgs
    {
        public DataProtectionType DataProtectionType { get; set; }
        public DataProtectionStatus DataProtectionStatus { get; set; }
    }
}
