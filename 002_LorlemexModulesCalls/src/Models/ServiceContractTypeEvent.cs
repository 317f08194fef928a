/*
 * Builds a typed event from one event row, holding the old and new service contract type codes as
 * ushort values.
 */
using Lorlemex.ServiceLayer.Models.Accounts;

namespace Lorlemex.Modules.Calls.Models
{
    public class ServiceContractTypeEvent : Event
    {
        public ushort OldServiceContractType { get; set; }
        public ushort NewServiceContractType { get; set; }
        
        public ServiceContractTypeEvent(TXAC_EVT0Model model) : base(model)
        {
            OldServiceContractType = model.U_newsct_Osct;
            NewServiceContractType = model.U_newsct_Nsct;
        }
    }
}
