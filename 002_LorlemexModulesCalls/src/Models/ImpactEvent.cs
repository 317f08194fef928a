/*
 * Builds a typed event from one event row, holding the old and new impact codes as raw bytes.
 */
using Lorlemex.ServiceLayer.Models.Accounts;

namespace Lorlemex.Modules.Calls.Models
{
    public class ImpactEvent : Event
    {
        public byte OldImpact { get; set; }
        public byte NewImpact { get; set; }
        
        public ImpactEvent(TXAC_EVT0Model model) : base(model)
        {
            OldImpact = model.U_impact_Oimpact;
            NewImpact = model.U_impact_Nimpact;
        }
    }
}
