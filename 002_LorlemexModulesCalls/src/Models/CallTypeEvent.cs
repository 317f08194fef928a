/*
 * Builds a typed event holding the old and new call type as raw bytes, not mapped to CallType.
 */
using Lorlemex.ServiceLayer.Models.Accounts;

namespace Lorlemex.Modules.Calls.Models
{
    public class CallTypeEvent : Event
    {
        public byte OldCallType { get; set; }
        public byte NewCallType { get; set; }
        
        public CallTypeEvent(TXAC_EVT0Model model) : base(model)
        {
            OldCallType = model.U_newctyp_Octyp;
            NewCallType = model.U_newctyp_Nctyp;
        }
    }
}
