/*
 * Builds a typed event from one event row, holding the old and new asset ids of an asset change.
 */
using Lorlemex.ServiceLayer.Models.Accounts;

namespace Lorlemex.Modules.Calls.Models
{
    public class NewAssetEvent : Event
    {
        public uint OldAssetId { get; set; }
        public uint NewAssetId { get; set; }
        
        public NewAssetEvent(TXAC_EVT0Model model) : base(model)
        {
            OldAssetId = model.U_newasset_Oass;
            NewAssetId = model.U_newasset_Nass;
        }
    }
}
