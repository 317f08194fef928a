/*
 * Finds a customer contact record by call reference through an index whose key begins with a
 * status byte. ConService.Read tries each CallStatus in turn and builds a 23-byte TXAC_CON_KEY2
 * for it. It asks the record manager for the first record whose key matches on the first 11 bytes,
 * and the first status that yields a record wins.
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
    /// The named fields cover bytes 0 to 15. Bytes 16 to 22 are reached only through This, so the
    /// constructor's Fill leaves them as spaces.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 23)]
    internal unsafe struct TXAC_CON_KEY2
    {
        [FieldOffset(0)]
        private byte _status;  // Status shall be one of 'A', 'C', '2', '3'.

        [FieldOffset(1)]
        private fixed byte _call_number[10];

        [FieldOffset(11)]
        private fixed byte _rrn[5];
        
        public byte Status { get => _status; }
        public Span<byte> CallNumber { get => MemoryMarshal.CreateSpan(ref _call_number[0], 10); }
        public Span<byte> RandomRecordNumber { get => MemoryMarshal.CreateSpan(ref _rrn[0], 5); }
        public Span<byte> This { get => MemoryMarshal.CreateSpan(ref _status, 23); }

        public TXAC_CON_KEY2(CallStatus status, string callReference, uint rrn)
        {
            _status = 0;
            This.Fill(0x20);
            // Fill also overwrote the status byte with a space, so the mapped status character is
            // written after it.
            _status = (byte)KeyStatus(status);
            Text.ToKey(callReference, CallNumber, 'R', 0x2d);
            // Read passes 0 here and compares only the first 11 bytes, so this part does not
            // narrow its match.
            Text.ToText(rrn, RandomRecordNumber, NumericTextFormat.TextZeroFilled);
        }

        /// <summary>
        /// Maps each of the four known statuses to its single key character. Any other value throws
        /// ArgumentException, so the constructor fails for an undefined enum value.
        /// </summary>
        private char KeyStatus(CallStatus status)
        {
            return status switch
            {
                CallStatus.Outstanding => 'A',
                CallStatus.Completed => 'C',
                CallStatus.Callback => '2',
                CallStatus.InProgress => '3',
                _ => throw new ArgumentException(string.Format("Invalid call status {0}", status))
            };
        }
    }

    public class ConService: IConService
    {
        protected IRecordManager RecordManager { get; }
        protected CompanyContext CompanyContext { get; }
        public ConService(IRecordManager recordManager, CompanyContext companyContext)
        {
            RecordManager = recordManager;
            CompanyContext = companyContext;
        }

        private static readonly IDataFilename _dataFilename = new DataFilename("itemrec");
        private static readonly IIndexFilename _index2Filename = new IndexFilename("itusrefx");
        
        public TXAC_CON0Model? Read(string callReference)
        {
            var dataFile = new CompanyDataFile(CompanyContext.LoadedCompany.CompanyId, _dataFilename);
            var indexFile = new CompanyIndexFile(CompanyContext.LoadedCompany.CompanyId, _index2Filename);

            // Statuses are tried in the order Enum.GetValues returns them, which is by underlying
            // value. If the same reference exists under two statuses, the lower-valued one is
            // returned.
            foreach (var status in Enum.GetValues<CallStatus>())
            {
                var key = new TXAC_CON_KEY2(status, callReference, 0);
                // Compare length 11 is the status byte plus the 10-byte call number, so the record
                // number part of the key is ignored.
                var customerContactRecord = RecordManager.ReadKeyRecordSequentialFirst<TXAC_CON0, TXAC_CON_KEY2>(
                    dataFile, indexFile, key, 11
                );
                if (null != customerContactRecord)
                {
                    return new TXAC_CON0Model(customerContactRecord.RandomRecordNumber, customerContactRecord.Record);
                }
            }
            // Reached only when no status gives a match.
            return null;
        }

        public void Dispose()
        {
            RecordManager?.Dispose();
        }
    }
}
