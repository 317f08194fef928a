/*
 * Builds a typed event from one event row, holding the old and new urgency codes as raw bytes.
 */
using Lorlemex.ServiceLayer.Models.Accounts;

namespace Lorlemex.Modules.Calls.Models
{
    public class UrgencyEvent : Event
    {
        public byte OldUrgency { get; set; }
        public byte NewUrgency { get; set; }
        
        public UrgencyEvent(TXAC_EVT0Model model) : base(model)
        {
            OldUrgency = model.U_urgency_Ourgency;
            NewUrgency = model.U_urgency_Nurgency;
        }
    }
}
