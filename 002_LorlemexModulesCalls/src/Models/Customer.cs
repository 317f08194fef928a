/*
 * Builds a call's customer view from a customer row.
 */
using Lorlemex.Kernel.Datatypes;
using Lorlemex.ServiceLayer.Models.Accounts;

namespace Lorlemex.Modules.Calls.Models
{
    public class Customer
    {
        public string AccountReference { get; set; }
        
        public string Name { get; set; }

        public Customer(TXAC_CUS1Model model)
        {
            // Record 5 gives "1/3005".
            AccountReference = $"1/{model.RandomRecordNumber + 3000}";
            // The name keeps only the first 30 elements of Namaa.
            Name = Text.ToString(model.Namaa.Slice(0, 30));
        }
    }
}
