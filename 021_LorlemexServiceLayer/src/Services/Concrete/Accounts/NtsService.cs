// ReSharper disable once RedundantUsingDirective needed for LorlemexModels
using System;
using System.Collections.Generic;
using Lorlemex.Kernel;
using Lorlemex.ServiceLayer.Models.Accounts;
using System.Linq;
using Lorlemex.Kernel.FileManager.Client;
using Lorlemex.ServiceLayer.Entities.Accounts;
using Lorlemex.ServiceLayer.Services.Interfaces.Accounts;

namespace Lorlemex.ServiceLayer.Services.Concrete.Accounts
{
    /// <summary>
    /// Reads notes through the notes data file and its notesidx index, both resolved for whichever
    /// company is loaded when each call is made.
    /// </summary>
    public class NtsService : INtsService
    {
        private const int MaxLines = 4000;
        private const int BufferLength = 16000;

        private readonly IRecordManager _recordManager;
        private readonly CompanyContext _companyContext;

        public NtsService(IRecordManager recordManager, CompanyContext companyContext)
        {
            _recordManager = recordManager;
            _companyContext = companyContext;
        }

        /// <summary>
        /// The key holds type EVT and the uid formatted into ten ASCII bytes. CompareLength is 13,
        /// so every note for that uid matches whatever its line count. The Select mapping runs only
        /// as the result is enumerated.
        /// </summary>
        public IEnumerable<TXAC_NTS0Model> ReadEventNotes(uint uid)
        {
            //build the search key
            var keyBuilder = new NtsKey6Builder().Type("EVT").Reference(uid);
            return _recordManager.ReadKeyRecordSequential<TXAC_NTS0, TXAC_NTS_KEY6>(DataFileLoadedCompany(), IndexFileLoadedCompany(), keyBuilder.MakeKey(), keyBuilder.CompareLength)
                .Select(r => new TXAC_NTS0Model(r.RandomRecordNumber, r.Record));
        }

        #region data & index providers

        /// <summary>
        /// A new path is built from LoadedCompany on each call, so a change of loaded company
        /// applies to the next read.
        /// </summary>
        private CompanyDataFile DataFileLoadedCompany() => new(_companyContext.LoadedCompany.CompanyId, _dataFilename);

        private static readonly DataFilename _dataFilename = new("notes");

        private CompanyIndexFile IndexFileLoadedCompany() => new(_companyContext.LoadedCompany.CompanyId, _index1Filename);

        private static readonly IndexFilename _index1Filename = new("notesidx");
        #endregion

    }
}
