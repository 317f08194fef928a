/*
 * Event data carrying both the new and the previous single-user mode values.
 */
using System;

namespace Lorlemex.Kernel.Providers.Events
{
    public class SingleUserModeChangedEventArgs : EventArgs
    {
        public bool NewValue { get; set; }
        public bool OldValue { get; set; }
    }
}
