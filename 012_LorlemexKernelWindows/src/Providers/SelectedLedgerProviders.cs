/*
 * Holds the purchase and sales ledger numbers the user has selected; both start at 0. Setting
 * either one raises its change event with the new ledger, but only when the value actually
 * differs, so assigning the current value does nothing. The field is updated before the event
 * runs, so handlers that read the property see the new number.
 */
using System;
using System.IO.Abstractions;
using System.Runtime.Versioning;
using Lorlemex.Kernel.Providers;
using Lorlemex.Kernel.Providers.Events;
using Lorlemex.Parameters;

namespace Lorlemex.Kernel.Windows.Providers
{
    /// <summary>
    /// Provides the Ledger ID (purchase) currently selected by the user.
    /// </summary>
    public class SelectedPurchaseLedgerProvider : ISelectedPurchaseLedgerProvider
    {
        private uint _purchaseLedger;
        public uint PurchaseLedger
        {
            get => _purchaseLedger;
            set
            {
                // This guard stops repeated assignments of the same ledger from firing
                // PurchaseLedgerChanged again.
                if (value == _purchaseLedger)
                {
                    return;
                }

                _purchaseLedger = value;
                OnPurchaseLedgerChanged(new SelectedLedgerChangedEventArgs { Ledger = value });
            }
        }

        public SelectedPurchaseLedgerProvider()
        {
            _purchaseLedger = 0;
        }

        public event EventHandler<SelectedLedgerChangedEventArgs> PurchaseLedgerChanged;
        protected virtual void OnPurchaseLedgerChanged(SelectedLedgerChangedEventArgs e)
        {
            // Raising the event with no subscribers does nothing. Subclasses can override this
            // method to intercept the notification.
            PurchaseLedgerChanged?.Invoke(this, e);
        }
    }

    /// <summary>
    /// Provides the Ledger ID (sales) currently selected by the user.
    /// </summary>
    public class SelectedSalesLedgerProvider : ISelectedSalesLedgerProvider
    {
        private uint _salesLedger;
        public uint SalesLedger
        {
            get => _salesLedger;
            set
            {
                // Same rule as the purchase provider: SalesLedgerChanged fires only when the
                // ledger number really changes.
                if (value == _salesLedger)
                {
                    return;
                }

                _salesLedger = value;
                OnSalesLedgerChanged(new SelectedLedgerChangedEventArgs { Ledger = value });
            }
        }

        public SelectedSalesLedgerProvider()
        {
            _salesLedger = 0;
        }

        public event EventHandler<SelectedLedgerChangedEventArgs> SalesLedgerChanged;
        protected virtual void OnSalesLedgerChanged(SelectedLedgerChangedEventArgs e)
        {
            SalesLedgerChanged?.Invoke(this, e);
        }
    }
}
