/*
 * Maps the fixed-size system parameters record byte for byte onto an explicitly laid out struct.
 * Its private fields sit at fixed offsets, and properties read or write them in place. User limits
 * and flag bits are exposed still encoded. Text fields go through the Text helpers, and date/time
 * pairs are combined into Clock values. The serializer fills this struct from the file, and the
 * converter then reads it into a model.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Lorlemex.Kernel.Datatypes;

namespace Lorlemex.Parameters.Windows
{
    /// <summary>
    /// Explicit layout puts each field at the exact byte offset it has in the stored record, so raw
    /// file bytes can be copied straight onto this struct; the declared fields end at byte 1023.
    /// </summary>
    [StructLayout(LayoutKind.Explicit)]
    public struct SystemParameters
    {
        /// <summary>
        /// The span aliases the six licence bytes inside the instance it is read from, so writes
        /// through it change that instance, and it is only valid while that instance stays where it
        /// is.
        /// </summary>
        public unsafe Span<byte> KernelLicenceNumberSpan => new Span<byte>(Unsafe.AsPointer(ref _licno[0]), 6);
        
        /// <summary>
        /// Converted by the Text helpers directly on the stored bytes, so setting it rewrites
        /// _licno in place; the converter reads the span with Text.ToStringUnpadded rather than
        /// using this getter.
        /// </summary>
        [MaxLength(6)] public string KernelLicenceNumber
        {
            get => Text.ToString(KernelLicenceNumberSpan);
            set => Text.ToTextLeftJustified(value, KernelLicenceNumberSpan);
        }

        /// <summary>
        /// Each offset must equal the previous offset plus that field's size, e.g. _licno covers 0
        /// to 5, so _nad starts at 6 and runs to 105; changing any size means moving every later
        /// offset.
        /// </summary>
        [FieldOffset(000)] private unsafe fixed byte _licno[6];
        [FieldOffset(006)] private unsafe fixed byte _nad[100];

        /// <summary>
        /// These are the two bytes at offset 408, which the converter reads as major then minor BCD
        /// values.
        /// </summary>
        public unsafe Span<byte> Version => new Span<byte>(Unsafe.AsPointer(ref _version[0]), 2);

        [FieldOffset(106)] private byte _accusr;
        [FieldOffset(107)] private byte _rpg;
        [FieldOffset(108)] private byte _pflg;
        [FieldOffset(109)] private Date2 _dcf;
        [FieldOffset(112)] private Time3 _tcf;
        [FieldOffset(114)] private unsafe fixed byte _ncf[10];
        [FieldOffset(124)] private byte _net;
        [FieldOffset(125)] private byte _dlr;
        [FieldOffset(126)] private unsafe fixed byte _notes[100];
        [FieldOffset(226)] private unsafe fixed byte _conversion[105];
        [FieldOffset(331)] private ushort _checksum;
        [FieldOffset(333)] private Date2 _wsd;
        [FieldOffset(336)] private unsafe fixed byte _gen[4];
        [FieldOffset(340)] private Date2 _dlb;
        [FieldOffset(343)] private Time3 _tlb;
        [FieldOffset(345)] private unsafe fixed byte _olb[20];
        [FieldOffset(365)] private byte _conlib;

        [FieldOffset(366)] private unsafe fixed byte _glb[4];

        [FieldOffset(370)] private byte _nlb;
        [FieldOffset(371)] private unsafe fixed byte _comlb[30];
        [FieldOffset(401)] private unsafe fixed byte _oslic[6];
        [FieldOffset(407)] private byte _flags;
        [FieldOffset(408)] private unsafe fixed byte _version[2];
        [FieldOffset(410)] private byte _ostype;
        [FieldOffset(411)] private byte _payusr;
        [FieldOffset(412)] private byte _sprusr;
        [FieldOffset(413)] private ushort _sessions;
        [FieldOffset(415)] private byte _flags2; // more flags things e.g. Tapi, Express etc
        [FieldOffset(416)] private byte _online_dashboard_users;
        /// <summary>
        /// Fills 417 through 511 so that _groups begins exactly at 512.
        /// </summary>
        [FieldOffset(417)] private unsafe fixed byte _spare[95]; // unused bytes

        /// <summary>
        /// Raw bit byte; the converter tests bits 0 to 7 (values 1 to 128) in the order listed in
        /// Flag1Bits.
        /// </summary>
        public byte Flags
        {
            get => _flags;
            set => _flags = value;
        }

        /// <summary>
        /// Second raw bit byte; the converter reads all eight bits of it, with the meanings named
        /// in Flag2Bits.
        /// </summary>
        public byte Flags2
        {
            get => _flags2;
            set => _flags2 = value;
        }

        /// <summary>
        /// The second 512 bytes of the record, passed unparsed to ICompanyGroupParser by the
        /// converter.
        /// </summary>
        [FieldOffset(512)] private unsafe fixed byte _groups[512];
        public unsafe Span<byte> Groups => new Span<byte>(Unsafe.AsPointer(ref _groups[0]), 512);


        public unsafe Span<byte> Nad => new Span<byte>(Unsafe.AsPointer(ref _nad[0]), 100);
        public unsafe Span<byte> NotesSpan => new Span<byte>(Unsafe.AsPointer(ref _notes[0]), 100);
        
        /// <summary>
        ///     The Account limit in its encoded format
        /// </summary>
        public byte AccountsUserLimit
        {
            get => _accusr;
            set => _accusr = value;
        }

        /// <summary>
        ///     The Payroll limit in its encoded format.
        /// </summary>
        public byte PayrollUserLimit
        {
            get => _payusr;
            set => _payusr = value;
        }

        /// <summary>
        /// Stored encoded like the accounts and payroll limits; the converter decodes all three the
        /// same way.
        /// </summary>
        public byte OnlineDashboardUserLimit
        {
            get => _online_dashboard_users;
            set => _online_dashboard_users = value;
        }

        public ushort SessionLimit
        {
            get => _sessions;
            set => _sessions = value;
        }

        public Date2 Dcf
        {
            get => _dcf;
            set => _dcf = value;
        }

        public Time3 Tcf
        {
            get => _tcf;
            set => _tcf = value;
        }

        /// <summary>
        /// Built anew on each read from the separate date and time fields, so setting Dcf or Tcf
        /// changes it.
        /// </summary>
        public Clock ConfiguredClock => new Clock(_dcf, _tcf);

        /// <summary>
        /// Trimmed on read; writes go into the ten-byte _ncf block through the Ncf span.
        /// </summary>
        public string ConfiguredUser
        {
            get => Text.ToString(Ncf).Trim();
            set => Text.ToTextLeftJustified(value, Ncf);
        }

        public unsafe Span<byte> Ncf => new Span<byte>(Unsafe.AsPointer(ref _ncf[0]), 10);

        public byte ReportGeneratorFlag
        {
            get => _rpg;
            set => _rpg = value;
        }

        public byte PrinterNumberSelectionFlag
        {
            get => _pflg;
            set => _pflg = value;
        }

        public byte NetworkingFlag
        {
            get => _net;
            set => _net = value;
        }

        public byte DealerKernelFlag
        {
            get => _dlr;
            set => _dlr = value;
        }

        public byte OperatingSystemType
        {
            get => _ostype;
            set => _ostype = value;
        }

        /// <summary>
        /// Only a date is stored here: reading pairs it with a default time, and writing keeps
        /// value.Date and drops the time part.
        /// </summary>
        public Clock WarrantyStartDate
        {
            get => new Clock(_wsd, default);
            set => _wsd = value.Date;
        }

        /// <summary>
        /// Splits the 100-byte block into 6 lines of 30 characters: the fourth holds the last 10
        /// bytes and the fifth and sixth, past the block's end, are empty.
        /// </summary>
        public List<byte[]> NameAndAddress => Freeform.ToBlock(Nad, 30, 6);
        /// <summary>
        /// Applies the same 30-byte line split as NameAndAddress to the 100-byte notes block.
        /// </summary>
        public List<byte[]> Notes => Freeform.ToBlock(NotesSpan, 30, 6);
    }
}
