/*
 * Lists the active records of a company's purchdsc data file as models. It reads by record number
 * from 0 until Read returns null and skips records whose Des is not active. The parameterless
 * ReadAll uses the loaded company.
 */
namespace Lorlemex.ServiceLayer.Services.Concrete.Accounts
{
    // ReSharper disable once RedundantUsingDirective needed for LorlemexModels
    using System;
    using System.Collections.Generic;
    using Lorlemex.Kernel;
    using Lorlemex.Kernel.FileManager.Client;
    using Lorlemex.Parameters;
    using Lorlemex.ServiceLayer.Entities.Accounts;
    using Lorlemex.ServiceLayer.Models.Accounts;
    using Lorlemex.ServiceLayer.Services.Interfaces.Accounts;

    internal class PldService : IPldService, IDisposable
    {
        private readonly IRecordManager _recordManager;
        private readonly CompanyContext _companyContext;
        private readonly IDataFilename _dataFilename = new DataFilename("purchdsc");

        public PldService(IRecordManager recordManager, CompanyContext companyContext)
        {
            _recordManager = recordManager;
            _companyContext = companyContext;
        }

        /// <summary>
        /// Disposing the service also disposes the record manager it was given, and any other
        /// holder of that manager shares the same instance.
        /// </summary>
        public void Dispose() => _recordManager.Dispose();

        public IEnumerable<TXAC_PLD0Model> ReadAll()
        {
            return ReadAll(_companyContext.LoadedCompany);
        }

        public IEnumerable<TXAC_PLD0Model> ReadAll(Company company)
        {
            var list = new List<TXAC_PLD0Model>();
            var loadPath = new CompanyDataFile(company.CompanyId, _dataFilename);
            uint rrn = 0;
            for (;;)
            {
                var r = _recordManager.Read<TXAC_PLD0>(loadPath, rrn);
                if (r is null) break;
                var pldr = r.Record;
                if (pldr.Des.IsActive())
                {
                    list.Add(new TXAC_PLD0Model(rrn, pldr));
                }
                // Advancing past skipped records keeps each model's number equal to its position
                // in the file. A gap between model numbers therefore marks an inactive record, and
                // reading stops at the first number with no record.
                rrn++;
            }
            return list;
        }
    }
}
