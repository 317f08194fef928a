/*
 * Passes the accounts SCA reads for a company straight through to the kernel SCA service, and
 * disposes that service when it is disposed.
 */
using Lorlemex.Parameters;
using Lorlemex.ServiceLayer.Models.Accounts;
using Lorlemex.ServiceLayer.Services.Interfaces.Accounts;
using Lorlemex.ServiceLayer.Services.Interfaces.Kernel;

namespace Lorlemex.ServiceLayer.Services.Concrete.Accounts
{
    internal class AccountsScaService : IAccountsScaService
    {
        private readonly IKernelScaService _kernelScaService;
        public AccountsScaService(
            IKernelScaService kernelScaService
        )
        {
            _kernelScaService = kernelScaService;
        }
        
        public TXAC_SCA0Model? Read(Company company)
        {
            return _kernelScaService.ReadAccounts(company);
        }

        public TXAC_SCA0Model? ReadLock(Company company)
        {
            return _kernelScaService.ReadLockAccounts(company);
        }

        public void Dispose()
        {
            // The null-conditional call means disposal does nothing if no kernel service was
            // supplied.
            _kernelScaService?.Dispose();
        }
    }
}
