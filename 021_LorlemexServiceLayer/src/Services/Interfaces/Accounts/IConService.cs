using System;
using Lorlemex.ServiceLayer.Models.Accounts;

namespace Lorlemex.ServiceLayer.Services.Interfaces.Accounts
{
    /// <summary>
    /// Calls, found by call reference (see ConService).
    /// </summary>
    public interface IConService : IDisposable
    {
        TXAC_CON0Model Read(string callReference);
    }
}
