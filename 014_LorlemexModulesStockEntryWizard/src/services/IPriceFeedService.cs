/*
 * Writes import lines to a feed file for a ledger and account; the import screen calls it with
 * ledger 1 and account 8001.
 */
using System.Collections.Generic;
using Lorlemex.Modules.Stock.EntryWizard.Models;

namespace Lorlemex.Modules.Stock.EntryWizard.services
{
    public interface IPriceFeedService
    {
        void CreatePriceFeedFile(byte ledger, uint account, IEnumerable<ImportLineModel> lines);
    }
}
