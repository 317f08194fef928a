/*
 * Builds a typed information event. Unlike every other event here, the caller passes its notes in
 * separately instead of the constructor reading them from the row.
 */
using Lorlemex.ServiceLayer.Models.Accounts;

namespace Lorlemex.Modules.Calls.Models
{
    public class InformationEvent : Event
    {
        public byte ContactMethod { get; set; }
        public uint Duration { get; set; }
        public string Notes { get; set; }
        
        public InformationEvent(TXAC_EVT0Model model, string notes) : base(model)
        {
            ContactMethod = model.U_info_Ometh;
            Duration = model.U_info_Dur;
            Notes = notes;
        }
    }
}
