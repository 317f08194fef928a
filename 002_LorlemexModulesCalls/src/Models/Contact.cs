/*
 * Builds a call's contact from an address row, copying the email, phone, extension and mobile
 * fields unchanged.
 */
using Lorlemex.ServiceLayer.Models.Accounts;

namespace Lorlemex.Modules.Calls.Models
{
    public class Contact
    {
        public string Name { get; set; }
        
        public string Email { get; set; }
    
        public string Phone { get; set; }
    
        public string PhoneExtension { get; set; }

        public string Mobile { get; set; }

        public Contact(TXAC_AAD1Model model)
        {
            // A null name part joins as empty, so null and "Smith" give " Smith".
            Name = model.Fornm + " " + model.Surnm;
            Email = model.Email;
            Phone = model.Telno;
            PhoneExtension = model.Extn;
            Mobile = model.Mobil;
        }
    }
}
