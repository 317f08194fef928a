using Lorlemex.ServiceLayer.Models.Accounts;

namespace Lorlemex.ServiceLayer.Services.Interfaces.Accounts
{
    /// <summary>
    /// Customer contacts, found by customer reference and contact number (see AadService).
    /// </summary>
    public interface IAadService
    {
        TXAC_AAD1Model Read(string customerReference, ushort contactNumber);
    }
}
