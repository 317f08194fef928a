/*
 * Declares reads of product-group descriptions as whole sequences only, with no lookup of a single
 * entry.
 */
using System.Collections.Generic;
using Lorlemex.Parameters;
using Lorlemex.ServiceLayer.Models.Accounts;

namespace Lorlemex.ServiceLayer.Services.Interfaces.Accounts
{
    /// <summary>
    /// Product-group descriptions (see PgdService).
    /// </summary>
    public interface IPgdService
    {
        IEnumerable<TXAC_PGD0Model> ReadAll();
        IEnumerable<TXAC_PGD0Model> ReadAll(Company company);
    }
}
