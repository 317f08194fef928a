/*
 * Holds one row of a sales order search result. The plain properties carry nullable values copied
 * from query columns. Two read-only Money properties present the net values: each is built on
 * first read, then cached.
 */
using System;
using Lorlemex.Kernel.Datatypes;

namespace Lorlemex.Modules.Scheduler.Searches.SalesOrders.Models
{
    public class SalesOrderSearchModel
    {
        public string Reference { get; set; }

        public string StockReference { get; set; }

        public string StockDescription { get; set; }

        public string CustomerReference { get; set; }

        public string CustomerName { get; set; }

        public DateTime? EnteredDate { get; set; }

        public DateTime? DueDate { get; set; }

        public decimal? NetValueCurrency { get; set; }

        public decimal? NetValueOutstanding { get; set; }

        private Money _formattedNetValueCurrency;

        /// <summary>
        /// Built on the first read where NetValueCurrency has a value, with the currency fixed to
        /// GBP, and kept afterwards. A later change to NetValueCurrency does not alter a Money
        /// already built. While NetValueCurrency is null the getter returns null and caches
        /// nothing, so a value set later is still picked up.
        /// </summary>
        public Money FormattedNetValueCurrency
        {
            get
            {
                if (_formattedNetValueCurrency == null)
                {
                    if (!NetValueCurrency.HasValue)
                    {
                        return null;
                    }

                    _formattedNetValueCurrency = new Money(NetValueCurrency.Value, "GBP");
                }

                return _formattedNetValueCurrency;
            }
        }

        private Money _formattedNetValueOutstandingCurrency;

        /// <summary>
        /// Follows the same lazy, cached pattern as FormattedNetValueCurrency, but over
        /// NetValueOutstanding.
        /// </summary>
        public Money FormattedNetValueOutstandingCurrency
        {
            get
            {
                if (_formattedNetValueOutstandingCurrency == null)
                {
                    if (!NetValueOutstanding.HasValue)
                    {
                        return null;
                    }

                    _formattedNetValueOutstandingCurrency = new Money(NetValueOutstanding.Value, "GBP");
                }

                return _formattedNetValueOutstandingCurrency;
            }
        }
    }
}
