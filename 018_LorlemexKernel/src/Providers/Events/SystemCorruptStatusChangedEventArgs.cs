/*
 * Event data carrying whether the system is marked corrupt after the change.
 */
using System;

namespace Lorlemex.Kernel.Providers.Events
{
    public class SystemCorruptStatusChangedEventArgs : EventArgs
    {
        public bool SystemCorrupt { get; set; }
    }
}
