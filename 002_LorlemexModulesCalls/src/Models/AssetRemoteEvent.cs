/*
 * Builds a typed event from one event row, copying the asset id, duration and method columns after
 * the base constructor fills the shared fields.
 */
using Lorlemex.ServiceLayer.Models.Accounts;

namespace Lorlemex.Modules.Calls.Models
{
    public class AssetRemoteEvent : Event
    {
        public uint AssetId { get; set; }
        public uint Duration { get; set; }
        public byte Method { get; set; }
        
        public AssetRemoteEvent(TXAC_EVT0Model model) : base(model)
        {
            AssetId = model.U_assremote_Assetid;
            Duration = model.U_assremote_Duration;
            Method = model.U_assremote_Method;
        }
    }
}
