using System;
using Lorlemex.Parameters;
using Lorlemex.ServiceLayer.Models.Accounts;

namespace Lorlemex.ServiceLayer.Services.Interfaces.Accounts
{
    /// <summary>
    /// The accounts system control area of a company (see AccountsScaService).
    /// </summary>
    public interface IAccountsScaService : IDisposable
    {
        TXAC_SCA0Model Read(Company company);
        TXAC_SCA0Model ReadLock(Company company);
    }
}
