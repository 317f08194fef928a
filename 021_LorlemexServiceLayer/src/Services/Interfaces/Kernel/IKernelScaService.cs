using System;
using Lorlemex.Parameters;
using Lorlemex.ServiceLayer.Models.Accounts;
using Lorlemex.ServiceLayer.Models.Kernel;

namespace Lorlemex.ServiceLayer.Services.Interfaces.Kernel
{
    /// <summary>
    /// The kernel and accounts system control areas, built from data label records (see
    /// KernelScaService).
    /// </summary>
    public interface IKernelScaService : IDisposable
    {
        TXK_SCA0Model Read(Company company);
        TXK_SCA0Model ReadLock(Company company);
        void WriteUnlock(Company company, TXK_SCA0Model model);
        TXAC_SCA0Model ReadAccounts(Company company);
        TXAC_SCA0Model ReadLockAccounts(Company company);
    }
}
