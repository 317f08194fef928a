/*
 * Builds a typed event for a contact change from one event row. It holds the customer reference
 * with the old and new contact numbers.
 */
using Lorlemex.ServiceLayer.Models.Accounts;

namespace Lorlemex.Modules.Calls.Models
{
    public class ContactEvent : Event
    {
        public string CustomerReference { get; set; }
        public uint OldContactNumber { get; set; }
        public uint NewContactNumber { get; set; }
        
        public ContactEvent(TXAC_EVT0Model model) : base(model)
        {
            CustomerReference = model.U_newcont_Cus_ref;
            OldContactNumber = model.U_newcont_Ocont;
            NewContactNumber = model.U_newcont_Ncont;
        }
    }
}
