/*
 * Holds the old and new status as raw bytes, not mapped to CallStatus as CallService does for the
 * call.
 */
using Lorlemex.ServiceLayer.Models.Accounts;

namespace Lorlemex.Modules.Calls.Models
{
    public class NewStatusEvent : Event
    {
        public byte OldStatus { get; set; }
        public byte NewStatus { get; set; }
        
        public NewStatusEvent(TXAC_EVT0Model model) : base(model)
        {
            OldStatus = model.U_newstat_Ostat;
            NewStatus = model.U_newstat_Nstat;
        }
    }
}
