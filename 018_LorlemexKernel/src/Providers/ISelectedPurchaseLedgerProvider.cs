/*
 * Holds the selected purchase ledger number and raises PurchaseLedgerChanged carrying a ledger
 * number.
 */
using Lorlemex.Kernel.Providers.Events;
using System;

namespace Lorlemex.Kernel.Providers
{
    public interface ISelectedPurchaseLedgerProvider
    {
        uint PurchaseLedger { get; set; }

        event EventHandler<SelectedLedgerChangedEventArgs> PurchaseLedgerChanged;
    }
}
