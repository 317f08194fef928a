/*
 * Builds a typed event from one event row, holding the old and new escalation levels as raw bytes.
 */
using Lorlemex.ServiceLayer.Models.Accounts;

namespace Lorlemex.Modules.Calls.Models
{
    public class EscalationEvent : Event
    {
        public byte OldEscalationLevel { get; set; }
        public byte NewEscalationLevel { get; set; }
        
        public EscalationEvent(TXAC_EVT0Model model) : base(model)
        {
            OldEscalationLevel = model.U_escal_Olev;
            NewEscalationLevel = model.U_escal_Nlev;
        }
    }
}
