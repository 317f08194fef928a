/*
 * Lists the active records of a company's sadesc data file as models. Reading starts at record 0
 * and stops at the first number for which Read returns null, so a missing number ends the list.
 * Records whose Des is not active are skipped, and the parameterless overload uses the loaded
 * company.
 */
namespace Lorlemex.ServiceLayer.Services.Concrete.Accounts
{
    // ReSharper disable once RedundantUsingDirective needed for LorlemexModels
    using System.Collections.Generic;
    using Lorlemex.Kernel;
    using Lorlemex.Kernel.FileManager.Client;
    using Lorlemex.Parameters;
    using Lorlemex.ServiceLayer.Entities.Accounts;
    using Lorlemex.ServiceLayer.Models.Accounts;
    using Lorlemex.ServiceLayer.Services.Interfaces.Accounts;

    internal class SadService : ISadService
    {
        private readonly IRecordManager _recordManager;
        private readonly CompanyContext _companyContext;

        public SadService(IRecordManager recordManager, CompanyContext companyContext)
        {
            _recordManager = recordManager;
            _companyContext = companyContext;
        }

        public IEnumerable<TXAC_SAD0Model> ReadAll()
        {
            return ReadAll(_companyContext.LoadedCompany);
        }

        public IEnumerable<TXAC_SAD0Model> ReadAll(Company company)
        {
            var list = new List<TXAC_SAD0Model>();
            var loadPath = new CompanyDataFile(company.CompanyId, _dataFilename);
            uint rrn = 0;
            for (;;)
            {
                var r = _recordManager.Read<TXAC_SAD0>(loadPath, rrn);
                if (r is null) break;
                var sadr = r.Record;
                if (sadr.Des.IsActive())
                {
                    list.Add(new TXAC_SAD0Model(rrn, sadr));
                }
                // The counter also advances on inactive records, so every model keeps the number
                // it was read from. For example, if record 3 is inactive, the next model added is
                // numbered 4.
                rrn++;
            }
            return list;
        }
        private static readonly IDataFilename _dataFilename = new DataFilename("sadesc");
    }
}
