/*
 * Pairs a decimal amount with a currency code and formats it as currency, using a culture chosen
 * from that code. Setting any code other than EUR, USD or GBP throws. The value also converts
 * implicitly to decimal.
 */
using System;
using System.Globalization;

namespace Lorlemex.Modules.Scheduler
{
    public class Money
    {
        private string _currencyCode;

        private string _ieftLanguageTag;

        public Money(decimal value, string currencyCode)
        {
            Value = value;
            CurrencyCode = currencyCode;
        }

        public decimal Value { get; set; }

        public string CurrencyCode
        {
            get
            {
                return _currencyCode;
            }
            set
            {
                // Setting the same code returns early. On a new instance this includes null, so
                // the language tag stays unset and ToString returns an empty string.
                if (_currencyCode == value)
                {
                    return;
                }

                _currencyCode = value;

                switch (CurrencyCode)
                {
                    case "EUR":
                        _ieftLanguageTag = "fr-FR";
                        break;
                    case "USD":
                        _ieftLanguageTag = "en-US";
                        break;
                    case "GBP":
                        _ieftLanguageTag = "en-GB";
                        break;
                    default:
                        throw new ArgumentException("Unrecongnised currency " + CurrencyCode);
                }
            }
        }

        public override string ToString()
        {
            if (_ieftLanguageTag == null)
            {
                return "";
            }

            // The "C" format applies the currency symbol, separators and decimal places of the
            // culture mapped from the code.
            return Value.ToString("C", CultureInfo.CreateSpecificCulture(_ieftLanguageTag));
        }

        /// <summary>
        /// Throws NullReferenceException when given a null Money.
        /// </summary>
        public static implicit operator decimal(Money money)
        {
            return money.Value;
        }
    }
}
