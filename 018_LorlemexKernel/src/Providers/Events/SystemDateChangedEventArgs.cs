/*
 * Event data carrying the system date raised with the change.
 */
using System;

namespace Lorlemex.Kernel.Providers.Events
{
    public class SystemDateChangedEventArgs : EventArgs
    {
        public DateTime SystemDate { get; set; }
    }
}
