/*
 * Builds a typed event from one event row; beyond the shared base fields it carries only the
 * attachment operation code.
 */
using Lorlemex.ServiceLayer.Models.Accounts;

namespace Lorlemex.Modules.Calls.Models
{
    public class AttachmentEvent : Event
    {
        public byte Operation { get; set; }
        
        public AttachmentEvent(TXAC_EVT0Model model) : base(model)
        {
            Operation = model.U_attachment_Attoperation;
        }
    }
}
