/*
 * Reads a customer record from a reference of the form ledger/account. The ledger number selects a
 * sales ledger record through ISldService, and that record's name becomes the data file to open
 * for the loaded company. The account number minus 3000 gives the record number within that file.
 */
using System;
using System.IO;
using Lorlemex.Kernel;
using Lorlemex.Kernel.FileManager.Client;
using Lorlemex.ServiceLayer.Entities.Accounts;
using Lorlemex.ServiceLayer.Models.Accounts;
using Lorlemex.ServiceLayer.Services.Interfaces.Accounts;

namespace Lorlemex.ServiceLayer.Services.Concrete.Accounts
{
    internal class CusService : ICusService
    {
        private readonly IRecordManager _recordManager;
        private readonly ISldService _sldService;
        private readonly CompanyContext _companyContext;

        public CusService(IRecordManager recordManager, ISldService sldService, CompanyContext companyContext)
        {
            _recordManager = recordManager;
            _sldService = sldService;
            _companyContext = companyContext;
        }

        public TXAC_CUS1Model? Read(string customerReference)
        {
            var companyDataFile = new CompanyDataFile(
                _companyContext.LoadedCompany.CompanyId,
                GetFilenameForLedger(ParseLedger(customerReference))
            );
            var account = ParseAccount(customerReference);
            // For example, "2/3015" gives ledger index 1 and account 3015, so record 15 is read
            // from the file named by sales ledger record 1.
            var customerRecord = _recordManager.Read<TXAC_CUS1>(companyDataFile, account - 3000);
            return customerRecord is null
                ? null
                : new TXAC_CUS1Model(customerRecord.RandomRecordNumber, customerRecord.Record);
        }

        private DataFilename GetFilenameForLedger(byte ledger)
        {
            var saleLedgerRecord = _sldService.Read(ledger);
            return saleLedgerRecord is null
                ? throw new InvalidDataException(string.Format("Could not find sales ledger record {0}", ledger))
                : new DataFilename(saleLedgerRecord.Nam);
        }

        private byte ParseLedger(string customerReference)
        {
            // Parses the text before the first '/' and makes it zero-based. With no '/', IndexOf
            // returns -1, the range end is invalid and an exception is thrown.
            return (byte)(byte.Parse(customerReference[..customerReference.IndexOf('/')]) - 1);
        }

        private uint ParseAccount(string customerReference)
        {
            // Parses everything after the first '/'. With no '/' the whole string would be used,
            // but Read calls ParseLedger first, so that case has already thrown.
            return uint.Parse(customerReference[(customerReference.IndexOf('/') + 1)..]);
        }
    }
}
