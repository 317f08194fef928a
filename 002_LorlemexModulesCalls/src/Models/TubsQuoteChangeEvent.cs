/*
 * Builds a typed event from one event row, holding the old and new quote values as ushort numbers.
 */
using Lorlemex.ServiceLayer.Models.Accounts;

namespace Lorlemex.Modules.Calls.Models
{
    public class TubsQuoteChangeEvent : Event
    {
        public ushort OldQuote { get; set; }
        public ushort NewQuote { get; set; }
       
        public TubsQuoteChangeEvent(TXAC_EVT0Model model) : base(model)
        {
            OldQuote = model.U_tubs_Old_quote;
            NewQuote = model.U_tubs_New_quote;
        }
    }
}
