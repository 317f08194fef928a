/*
 * Builds a typed event from one event row, holding the recipient's user id and a raw recipient
 * type code.
 */
using Lorlemex.ServiceLayer.Models.Accounts;

namespace Lorlemex.Modules.Calls.Models
{
    public class ShortcutSentEvent : Event
    {
        public string RecipientUserId { get; set; }
        public byte RecipientType { get; set; }

        public ShortcutSentEvent(TXAC_EVT0Model model) : base(model)
        {
            RecipientUserId = model.U_shrt_User;
            RecipientType = model.U_shrt_Typ;
        }
    }
}
