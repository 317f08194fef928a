/*
 * Holds the selected sales ledger number and raises SalesLedgerChanged carrying a ledger number.
 */
using Lorlemex.Kernel.Providers.Events;
using System;

namespace Lorlemex.Kernel.Providers
{
    public interface ISelectedSalesLedgerProvider
    {
        uint SalesLedger { get; set; }

        event EventHandler<SelectedLedgerChangedEventArgs> SalesLedgerChanged;
    }
}
