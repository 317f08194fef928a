/*
 * Builds a typed event for a change of asset user from one event row. After the base fields, it
 * copies the old and new contact numbers and customer references.
 */
using Lorlemex.ServiceLayer.Models.Accounts;

namespace Lorlemex.Modules.Calls.Models
{
    public class AssetUserEvent : Event
    {
        public ushort OldAssetUserContactNumber { get; set; }
        public string OldAssetUserCustomerReference { get; set; }
        public ushort NewAssetUserContactNumber { get; set; }
        public string NewAssetUserCustomerReference { get; set; }
        
        public AssetUserEvent(TXAC_EVT0Model model) : base(model)
        {
            // The old values come from the O-prefixed columns, and the new customer reference from
            // U_newassuser_Cusref.
            OldAssetUserContactNumber = model.U_newassuser_Oassu;
            OldAssetUserCustomerReference = model.U_newassuser_Ocusref;
            NewAssetUserContactNumber = model.U_newassuser_Nassu;
            NewAssetUserCustomerReference = model.U_newassuser_Cusref;
        }
    }
}
