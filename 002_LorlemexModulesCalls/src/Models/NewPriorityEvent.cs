/*
 * Holds the old and new priority as raw bytes, not mapped to CallPriority as CallService does for
 * the call.
 */
using Lorlemex.ServiceLayer.Models.Accounts;

namespace Lorlemex.Modules.Calls.Models
{
    public class NewPriorityEvent : Event
    {
        public byte OldPriority { get; set; }
        public byte NewPriority { get; set; }
        
        public NewPriorityEvent(TXAC_EVT0Model model) : base(model)
        {
            OldPriority = model.U_newprio_Oprio;
            NewPriority = model.U_newprio_Nprio;
        }
    }
}
