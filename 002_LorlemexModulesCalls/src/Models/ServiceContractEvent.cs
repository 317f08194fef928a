/*
 * Builds a typed event from one event row, holding the old and new service contract references as
 * strings.
 */
using Lorlemex.ServiceLayer.Models.Accounts;

namespace Lorlemex.Modules.Calls.Models
{
    public class ServiceContractEvent : Event
    {
        public string OldServiceContractReference { get; set; }
        public string NewServiceContractReference { get; set; }
        
        public ServiceContractEvent(TXAC_EVT0Model model) : base(model)
        {
            OldServiceContractReference = model.U_newsvc_Osvc;
            NewServiceContractReference = model.U_newsvc_Nsvc;
        }
    }
}
