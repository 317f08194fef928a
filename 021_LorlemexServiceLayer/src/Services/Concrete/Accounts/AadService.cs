/*
 * Looks up one customer activity record for the loaded company by an exact 14-byte key.
 * AadService.Read builds the key with TXAC_AAD_KEY1 and opens the company's data and index files
 * by their fixed names. It then asks the record manager for the keyed record and wraps any hit,
 * with its random record number, in a model.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Lorlemex.Kernel;
using Lorlemex.Kernel.Datatypes;
using Lorlemex.Kernel.FileManager.Client;
using Lorlemex.ServiceLayer.Entities.Accounts;
using Lorlemex.ServiceLayer.Models.Accounts;
using Lorlemex.ServiceLayer.Services.Interfaces.Accounts;

namespace Lorlemex.ServiceLayer.Services.Concrete.Accounts
{
    /// <summary>
    /// Size is the sum of the two field lengths, 10 + 4 = 14. ContactNo therefore ends exactly at
    /// the struct's end, and the two fields do not overlap.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = AdrRefLength + ContactNoLength)]
    internal unsafe struct TXAC_AAD_KEY1
    {
        public const int  AdrRefOffset= 0;      // Offset in bytes of the ADR_REF field
        public const int  ContactNoOffset= 10;  // Offset in bytes of the CONTACT_NO field
        public const int  AdrRefLength= 10;     // Length in bytes of the ADR_REF field
        public const int  ContactNoLength= 4;   // Length in bytes of the CONTACT_NO field

        [FieldOffset(AdrRefOffset)]
        private fixed byte _adr_ref[AdrRefLength];                  // Customer Reference

        [FieldOffset(ContactNoOffset)]
        private fixed byte _contact_no[ContactNoLength];  // Contact No
        
        public Span<byte> AdrRef { get => MemoryMarshal.CreateSpan(ref _adr_ref[0], AdrRefLength); }
        public Span<byte> ContactNo { get => MemoryMarshal.CreateSpan(ref _contact_no[0], ContactNoLength); }
        /// <summary>
        /// Spans both fields as one 14-byte run starting at ADR_REF, which is the whole key.
        /// </summary>
        public Span<byte> This { get => MemoryMarshal.CreateSpan(ref _adr_ref[0], AdrRefLength + ContactNoLength); }

        public TXAC_AAD_KEY1(string customerReference, ushort contactNumber)
        {
            // Every byte starts as an ASCII space, so any position the two conversions leave
            // unwritten stays a space rather than zero.
            This.Fill(0x20);
            Text.ToKey(customerReference, AdrRef, 'R', 0x2d);
            Text.ToText(contactNumber, ContactNo, NumericTextFormat.TextZeroFilled);
        }
    }

    internal class AadService : IAadService
    {
        private readonly IRecordManager _recordManager;
        private readonly CompanyContext _companyContext;

        public AadService(IRecordManager recordManager, CompanyContext companyContext)
        {
            _recordManager = recordManager;
            _companyContext = companyContext;
        }
        
        private static readonly DataFilename _dataFilename = new DataFilename("aadrecs");
        private static readonly IndexFilename _indexFilename = new IndexFilename("aadindex");
        
        /// <summary>
        /// Returns null when the record manager finds no record for the key. The file handles are
        /// rebuilt on each call from whichever company is loaded at that moment.
        /// </summary>
        public TXAC_AAD1Model? Read(string customerReference, ushort contactNumber)
        {
            var dataFile = new CompanyDataFile(_companyContext.LoadedCompany.CompanyId, _dataFilename);
            var indexFile = new CompanyIndexFile(_companyContext.LoadedCompany.CompanyId, _indexFilename);
            var customerActivityRecord = _recordManager.ReadKeyRecord<TXAC_AAD1, TXAC_AAD_KEY1>(
                dataFile,
                indexFile,
                new TXAC_AAD_KEY1(customerReference, contactNumber)
            );
            return customerActivityRecord is null
                ? null
                : new TXAC_AAD1Model(customerActivityRecord.RandomRecordNumber, customerActivityRecord.Record);
        }
    }
}
