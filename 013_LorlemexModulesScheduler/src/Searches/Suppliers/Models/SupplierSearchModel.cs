/*
 * Result row for a supplier search, holding the account, balance, group, status and creation date
 * values. It also exposes a formatted balance built from Balance and CurrencyCode.
 */
using System;
using Lorlemex.Kernel.Datatypes;

namespace Lorlemex.Modules.Scheduler.Searches.Suppliers.Models
{
    public class SupplierSearchModel
    {
        public decimal Ledger { get; set; }

        public decimal AccountNumber { get; set; }

        public string Description { get; set; }

        public string Address1 { get; set; }

        public decimal Balance { get; set; }

        public string Reference { get; set; }

        public decimal SupplierGroupCode { get; set; }

        public string SupplierGroupDescription { get; set; }

        public AccountStatus AccountStatus { get; set; }

        public DateTime? AccountCreated { get; set; }

        public string Shortname { get; set; }

        private Money _FormattedBalance;
        /// <summary>
        /// The Money value is built on first read and then kept. Balance and CurrencyCode must
        /// therefore be set before anything reads this property, or the later values are not
        /// reflected.
        /// </summary>
        public Money FormattedBalance
        {
            get
            {
                if (_FormattedBalance == null)
                {
                    _FormattedBalance = new Money(Balance, CurrencyCode);
                }
                return _FormattedBalance;
            }
        }

        public string CurrencyCode { get; set; }

        public string ClickableUrl { get; set; }
    }
}
