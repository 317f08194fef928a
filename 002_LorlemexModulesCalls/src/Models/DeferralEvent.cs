/*
 * Builds a typed event from one event row, joining the deferral date and time columns into one
 * DateTime through Clock.
 */
using System;
using Lorlemex.Kernel.Datatypes;
using Lorlemex.ServiceLayer.Models.Accounts;

namespace Lorlemex.Modules.Calls.Models
{
    public class DeferralEvent : Event
    {
        public DateTime DeferralDateTime { get; set; }
        
        public DeferralEvent(TXAC_EVT0Model model) : base(model)
        {
            DeferralDateTime = new Clock(model.U_defer_Dat, model.U_defer_Tim);
        }
    }
}
