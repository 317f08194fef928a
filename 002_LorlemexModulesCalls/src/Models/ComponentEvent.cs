/*
 * Builds a typed event from one event row, holding a link operation code and the asset id it
 * applies to.
 */
using Lorlemex.ServiceLayer.Models.Accounts;

namespace Lorlemex.Modules.Calls.Models
{
    public class ComponentEvent : Event
    {
        public byte LinkOperation { get; set; }
        public uint AssetId { get; set; }
        
        public ComponentEvent(TXAC_EVT0Model model) : base(model)
        {
            LinkOperation = model.U_component_Linkop;
            AssetId = model.U_component_Assetid;
        }
    }
}
