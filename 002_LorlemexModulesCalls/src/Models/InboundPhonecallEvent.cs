/*
 * Builds a typed inbound phone call event from one event row: telephone number, note duration and
 * call duration. OutboundPhonecallEvent reads the same columns.
 */
using Lorlemex.ServiceLayer.Models.Accounts;

namespace Lorlemex.Modules.Calls.Models
{
    public class InboundPhonecallEvent : Event
    {
        public string TelephoneNumber { get; set; }
        public uint NoteDuration { get; set; }
        public uint CallDuration { get; set; }
        
        public InboundPhonecallEvent(TXAC_EVT0Model model) : base(model)
        {
            TelephoneNumber = model.U_phone_Telno;
            NoteDuration = model.U_phone_Note_dur;
            CallDuration = model.U_phone_Call_dur;
        }
    }
}
