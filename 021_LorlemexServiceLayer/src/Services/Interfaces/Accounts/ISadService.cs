/*
 * Declares whole-sequence reads of sales analysis descriptions, one overload taking the company to
 * read; no single-entry lookup exists.
 */
using System.Collections.Generic;
using Lorlemex.Parameters;
using Lorlemex.ServiceLayer.Models.Accounts;

namespace Lorlemex.ServiceLayer.Services.Interfaces.Accounts
{
    /// <summary>
    /// Sales analysis descriptions (see SadService).
    /// </summary>
    public interface ISadService
    {
        IEnumerable<TXAC_SAD0Model> ReadAll();
        IEnumerable<TXAC_SAD0Model> ReadAll(Company company);
    }
}
