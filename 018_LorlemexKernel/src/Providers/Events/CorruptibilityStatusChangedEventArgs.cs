/*
 * Event data carrying a clean byte together with a security status character.
 */
using System;

namespace Lorlemex.Kernel.Providers.Events
{
    public class CorruptibilityStatusChangedEventArgs : EventArgs
    {
        public byte Clean { get; set; }
        public char SecurityStatus { get; set; }
    }
}
