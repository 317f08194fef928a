/*
 * Reads all event records for a call through a 25-byte index key of call number, date, time and
 * event type. EvtKey1Builder records which key parts were set and grows a compare length to match,
 * and TXAC_EVT_KEY1 lays those parts out as text. EvtService.Read sets only the call reference, so
 * the record manager matches on the first 10 bytes and returns every event for that call, each
 * wrapped with its random record number.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Lorlemex.Kernel;
using Lorlemex.Kernel.Datatypes;
using Lorlemex.Kernel.FileManager.Client;
using Lorlemex.ServiceLayer.Entities.Accounts;
using Lorlemex.ServiceLayer.Models.Accounts;
using Lorlemex.ServiceLayer.Services.Interfaces.Accounts;
using Date2 = Lorlemex.Kernel.Datatypes.Date2;
using Time = Lorlemex.Kernel.Datatypes.Time;

namespace Lorlemex.ServiceLayer.Services.Concrete.Accounts
{
    /// <summary>
    /// Size is 10 + 6 + 6 + 3 = 25. The fields are contiguous, each offset being the previous
    /// offset plus that field's length.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = CallNumberLength + DateLength + TimeLength + TypeLength)]
    internal unsafe struct TXAC_EVT_KEY1
    {
        public const int CallNumberOffset = 0;   // Offset in bytes of the call number field
        public const int DateOffset = 10;        // Offset in bytes of the date field
        public const int TimeOffset = 16;        // Offset in bytes of the time field
        public const int TypeOffset = 22;        // Offset in bytes of the type field
        public const int CallNumberLength = 10;  // Length in bytes of the call number field
        public const int DateLength = 6;         // Length in bytes of the date field
        public const int TimeLength = 6;         // Length in bytes of the time field
        public const int TypeLength = 3;         // Length in bytes of the type field
        
        [FieldOffset(CallNumberOffset)]
        private fixed byte _call_number[CallNumberLength];

        [FieldOffset(DateOffset)]
        private fixed byte _date[DateLength];
	
        [FieldOffset(TimeOffset)]
        private fixed byte _time[TimeLength];
	
        [FieldOffset(TypeOffset)]
        private fixed byte _type[TypeLength];
        
        public Span<byte> CallNumber { get => MemoryMarshal.CreateSpan(ref _call_number[0], CallNumberLength); }
        public Span<byte> Date { get => MemoryMarshal.CreateSpan(ref _date[0], DateLength); }
        public Span<byte> Time { get => MemoryMarshal.CreateSpan(ref _time[0], TimeLength); }
        public Span<byte> Type { get => MemoryMarshal.CreateSpan(ref _type[0], TypeLength); }
        /// <summary>
        /// Covers the whole 25-byte key, starting at the call number.
        /// </summary>
        public Span<byte> This { get => MemoryMarshal.CreateSpan(ref _call_number[0], CallNumberLength + DateLength + TimeLength + TypeLength); }

        public TXAC_EVT_KEY1(string callNumber, DateTime? dateTime, EventType? type)
        {
            // Every byte starts as a space before the parts are written.
            This.Fill(0x20);
            // The call number pad byte here is 0x30, unlike the 0x2d used by the AAD and CON keys.
            Text.ToKey(callNumber, CallNumber, 'R', 0x30);
            Date2 d = Date2.MinValue;
            Time t = Lorlemex.Kernel.Datatypes.Time.MinValue;
            // Without a date-time, both date and time are written from their MinValue. With one,
            // both parts come from the same value.
            if (null != dateTime)
            {
                d = new Date2(dateTime.Value);
                t = new Time(dateTime.Value);
            }
            Text.ToText(d, Date, DateTextFormat.TextYYMMDDCopulae);
            Text.ToText(t, Time, TimeTextFormat.TextHHMMSSColons);
            // A null type becomes 0 through GetValueOrDefault and is then written as zero-filled
            // text into the three type bytes.
            Text.ToText((byte)type.GetValueOrDefault(), Type, NumericTextFormat.TextZeroFilled);
        }
    }
    
    /// <summary>
    /// Accumulates key parts and the number of leading key bytes a search should compare, so
    /// callers can search by key prefix.
    /// </summary>
    internal class EvtKey1Builder
    {
        private int _compareLength;

        public int CompareLength
        {
            get => _compareLength;
            // The value only ever grows. Calling CallReference after DateTime leaves 22, not 10,
            // so the compare length always reflects the longest part set.
            private set
            {
                if (value <= _compareLength) return;
                _compareLength = value;
            }
        }

        private string? _callReference;
        private DateTime? _dateTime;
        private EventType? _type;

        public EvtKey1Builder CallReference(string callReference)
        {
            CompareLength = TXAC_EVT_KEY1.CallNumberLength;
            _callReference = callReference;
            return this;
        }
        
        public EvtKey1Builder DateTime(DateTime dt)
        {
            // 10 + 6 + 6 = 22. Date and time come from one DateTime, so they widen the compare
            // length as a pair.
            CompareLength = TXAC_EVT_KEY1.CallNumberLength + TXAC_EVT_KEY1.DateLength + TXAC_EVT_KEY1.TimeLength ;
            _dateTime = dt;
            return this;
        }

        public EvtKey1Builder Type(EventType t)
        {
            // 10 + 6 + 6 + 3 = 25, the full key length.
            CompareLength = TXAC_EVT_KEY1.CallNumberLength + TXAC_EVT_KEY1.DateLength + TXAC_EVT_KEY1.TimeLength + TXAC_EVT_KEY1.TypeLength;
            _type = t;
            return this;
        }
        
        public TXAC_EVT_KEY1 MakeKey()
        {
            // Parts that were never set reach the key constructor as null.
            return new TXAC_EVT_KEY1(_callReference, _dateTime, _type);
        }
    }

    public class EvtService : IEvtService
    {
        private readonly IRecordManager _recordManager;
        private readonly CompanyContext _companyContext;

        public EvtService(IRecordManager recordManager, CompanyContext companyContext)
        {
            _recordManager = recordManager;
            _companyContext = companyContext;
        }

        private static readonly DataFilename _dataFilename = new DataFilename("events");
        private static readonly IndexFilename _index1Filename = new IndexFilename("eventidx");
        private static readonly IndexFilename _index2Filename = new IndexFilename("evtidx2");

        public IEnumerable<TXAC_EVT0Model> Read(string callReference)
        {
            var dataFile = new CompanyDataFile(_companyContext.LoadedCompany.CompanyId, _dataFilename);
            var indexFile = new CompanyIndexFile(_companyContext.LoadedCompany.CompanyId, _index1Filename);
            
            // Only the call reference is set, so CompareLength is 10 and date, time and type do
            // not restrict the match.
            var builder = new EvtKey1Builder().CallReference(callReference);
            return _recordManager.ReadKeyRecordSequential<TXAC_EVT0, TXAC_EVT_KEY1>(
                    dataFile,
                    indexFile,
                    builder.MakeKey(),
                    builder.CompareLength
                )
                .Select(r => new TXAC_EVT0Model(r.RandomRecordNumber, r.Record));
        }
        
        public void Dispose()
        {
            _recordManager?.Dispose();
        }
    }
}
