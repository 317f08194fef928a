/*
 * Builds a typed event for a change of responsible user from one event row. It holds the old and
 * new user ids and a duration.
 */
using Lorlemex.ServiceLayer.Models.Accounts;

namespace Lorlemex.Modules.Calls.Models
{
    public class NewResponsibilityEvent : Event
    {
        public string OldUserId { get; set; }
        public string NewUserId { get; set; }
        public uint Duration { get; set; }
       
        public NewResponsibilityEvent(TXAC_EVT0Model model) : base(model)
        {
            OldUserId = model.U_newresp_Oresp;
            NewUserId = model.U_newresp_Nresp;
            Duration = model.U_newresp_Dur;
        }
    }
}
