/*
 * Declares whole-sequence reads of purchase-ledger descriptions; as an IDisposable, an
 * implementation is meant to be disposed by whoever obtains it.
 */
using System;
using System.Collections.Generic;
using Lorlemex.Parameters;
using Lorlemex.ServiceLayer.Models.Accounts;

namespace Lorlemex.ServiceLayer.Services.Interfaces.Accounts
{
    /// <summary>
    /// Purchase-ledger descriptions (see PldService).
    /// </summary>
    public interface IPldService : IDisposable
    {
        IEnumerable<TXAC_PLD0Model> ReadAll();
        IEnumerable<TXAC_PLD0Model> ReadAll(Company company);
    }
}
