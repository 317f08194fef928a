/*
 * Builds an internal typed event from one event row, holding the old and new call privacy codes as
 * raw bytes.
 */
using Lorlemex.ServiceLayer.Models.Accounts;

namespace Lorlemex.Modules.Calls.Models
{
    internal class CallPrivacyEvent : Event
    {
        public byte OldCallPrivacy { get; set; }
        public byte NewCallPrivacy { get; set; }
        
        public CallPrivacyEvent(TXAC_EVT0Model model) : base(model)
        {
            OldCallPrivacy = model.U_callprivacy_Ocallprivacy;
            NewCallPrivacy = model.U_callprivacy_Ncallprivacy;
        }
    }
}
