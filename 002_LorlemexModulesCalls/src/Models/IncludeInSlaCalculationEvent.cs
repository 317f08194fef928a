/*
 * Builds a typed event from one event row, holding the old and new SLA-calculation values as raw
 * bytes.
 */
using Lorlemex.ServiceLayer.Models.Accounts;

namespace Lorlemex.Modules.Calls.Models
{
    public class IncludeInSlaCalculationEvent : Event
    {
        public byte OldStatus { get; set; }
        public byte NewStatus { get; set; }
        
        public IncludeInSlaCalculationEvent(TXAC_EVT0Model model) : base(model)
        {
            OldStatus = model.U_slacalc_Osla;
            NewStatus = model.U_slacalc_Nsla;
        }
    }
}
