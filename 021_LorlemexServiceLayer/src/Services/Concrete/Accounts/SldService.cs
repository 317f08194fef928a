/*
 * Reads a company's saledesc data file, either as one record chosen by ledger number or as all
 * active records in file order. The ledger byte is used directly as the record number. ReadAll
 * walks record numbers from 0 until Read returns null and skips records whose Des is not active.
 * Overloads without a company use the loaded one.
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

    internal class SldService : ISldService, IDisposable
    {
        private readonly IRecordManager _recordManager;
        private readonly CompanyContext _companyContext;

        public SldService(IRecordManager recordManager, CompanyContext companyContext)
        {
            _recordManager = recordManager;
            _companyContext = companyContext;
        }

        /// <summary>
        /// The null-conditional call means disposal is skipped when no record manager was given.
        /// </summary>
        public void Dispose() => _recordManager?.Dispose();

        /// <summary>
        /// Unlike ReadAll, this makes no activity check, so an inactive record at that number is
        /// still returned. Null comes back only when Read finds no record.
        /// </summary>
        public TXAC_SLD0Model? Read(byte ledger)
        {
            var loadPath = new CompanyDataFile(_companyContext.LoadedCompany.CompanyId, _dataFilename);
            var r = _recordManager.Read<TXAC_SLD0>(loadPath, ledger);
            return r is null ? null : new TXAC_SLD0Model(r.RandomRecordNumber, r.Record);
        }

        public IEnumerable<TXAC_SLD0Model> ReadAll()
        {
            return ReadAll(_companyContext.LoadedCompany);
        }

        public IEnumerable<TXAC_SLD0Model> ReadAll(Company company)
        {
            var list = new List<TXAC_SLD0Model>();
            var loadPath = new CompanyDataFile(company.CompanyId, _dataFilename);
            uint rrn = 0;
            for (;;)
            {
                var r = _recordManager.Read<TXAC_SLD0>(loadPath, rrn);
                if (r is null) break;
                var sldr = r.Record;
                if (sldr.Des.IsActive())
                {
                    list.Add(new TXAC_SLD0Model(rrn, sldr));
                }
                // Counting past skipped records keeps each model's number equal to its position in
                // the file.
                rrn++;
            }
            return list;
        }
        private static readonly IDataFilename _dataFilename = new DataFilename("saledesc");
    }
}
