/*
 * Event data carrying a ledger number, shared by the sales and purchase ledger providers.
 */
using System;

namespace Lorlemex.Kernel.Providers.Events
{
    public class SelectedLedgerChangedEventArgs : EventArgs
    {
        public uint Ledger { get; set; }
    }
}
