using Lorlemex.ServiceLayer.Models.Accounts;

namespace Lorlemex.ServiceLayer.Services.Interfaces.Accounts
{
    /// <summary>
    /// Customers, found by "ledger/account" reference (see CusService).
    /// </summary>
    public interface ICusService
    {
        TXAC_CUS1Model Read(string customerReference);
    }
}
