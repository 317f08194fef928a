using System;
using System.Runtime.InteropServices;
using Lorlemex.Kernel.Datatypes;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    /// <summary>
    /// Transaction File 0 - "Account transactions"
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 128)]
    internal unsafe struct TXAC_TAF0
    {
        /// <summary>
        /// Ledger Type - see LTYP_AC* constants
        /// </summary>
        [FieldOffset(0)]
        private byte _ltyp;
        public byte Ltyp { get => _ltyp; set => _ltyp = value; }

        /// <summary>
        /// Transaction Number (copied to Bankers File)
        /// </summary>
        [FieldOffset(1)]
        private byte _lno;
        public byte Lno { get => _lno; set => _lno = value; }

        /// <summary>
        /// Account
        /// </summary>
        [FieldOffset(2)]
        private uint _acno;
        public uint Acno { get => _acno; set => _acno = value; }

        /// <summary>
        /// Transaction User Number
        /// </summary>
        [FieldOffset(6)]
        private uint _auid;
        public uint Auid { get => _auid; set => _auid = value; }

        /// <summary>
        /// Transaction Clock
        /// </summary>
        [FieldOffset(10)]
        private Clock _aclk;
        /// <summary>
        /// Clock occupies seven bytes here, since the next field starts at offset 17; changing the
        /// Clock layout would shift every later offset out of step with stored records.
        /// </summary>
        public Clock Aclk { get => _aclk; set => _aclk = value; }

        /// <summary>
        /// Operator ID (Short code)
        /// </summary>
        [FieldOffset(17)]
        private fixed byte _aopid[8];
        /// <summary>
        /// The span aliases the struct's own storage, so writes go straight into the record; it is
        /// only valid while this struct instance stays where it is, and a copy of the struct has
        /// its own bytes.
        /// </summary>
        public Span<byte> Aopid => MemoryMarshal.CreateSpan(ref _aopid[0], 8);

        /// <summary>
        /// Transaction Date
        /// </summary>
        [FieldOffset(25)]
        private Date2 _adate;
        /// <summary>
        /// Date2 is packed into three bytes, ending at offset 28 where Aamt begins.
        /// </summary>
        public Date2 Adate { get => _adate; set => _adate = value; }

        /// <summary>
        /// Transaction Amount (+ve=Credit, -ve=Debit)
        /// </summary>
        [FieldOffset(28)]
        private fixed byte _aamt[6];
        /// <summary>
        /// Six raw bytes with no conversion here; the sign convention in the field comment applies
        /// to whatever encoding callers use, and Net and Vat share the same six-byte width.
        /// </summary>
        public Span<byte> Aamt => MemoryMarshal.CreateSpan(ref _aamt[0], 6);

        /// <summary>
        /// Transaction Second User Id
        /// </summary>
        [FieldOffset(34)]
        private uint _tuid;
        public uint Tuid { get => _tuid; set => _tuid = value; }

        /// <summary>
        /// Transaction Second Clock
        /// </summary>
        [FieldOffset(38)]
        private Clock _tclk;
        public Clock Tclk { get => _tclk; set => _tclk = value; }

        /// <summary>
        /// Transaction Second Date
        /// </summary>
        [FieldOffset(45)]
        private Date2 _tdate;
        public Date2 Tdate { get => _tdate; set => _tdate = value; }

        /// <summary>
        /// Transaction Second Type
        /// </summary>
        [FieldOffset(48)]
        private byte _ttyp;
        public byte Ttyp { get => _ttyp; set => _ttyp = value; }

        /// <summary>
        /// Reference - like ALOC_NOM except that it can have a singe bit of the 6th config byte set to indicate an Alt Finance reference
        /// </summary>
        [FieldOffset(49)]
        private fixed byte _tref[6];
        /// <summary>
        /// Offsets 49 to 54; the alternative finance marker lives inside these six bytes, so
        /// copying this reference byte for byte keeps that flag.
        /// </summary>
        public Span<byte> Tref => MemoryMarshal.CreateSpan(ref _tref[0], 6);

        /// <summary>
        /// Description
        /// </summary>
        [FieldOffset(55)]
        private fixed byte _des[20];
        public Span<byte> Des => MemoryMarshal.CreateSpan(ref _des[0], 20);

        /// <summary>
        /// Invoice Reference
        /// </summary>
        [FieldOffset(75)]
        private fixed byte _iref[6];
        public Span<byte> Iref => MemoryMarshal.CreateSpan(ref _iref[0], 6);

        /// <summary>
        /// Nett Amount
        /// </summary>
        [FieldOffset(81)]
        private fixed byte _net[6];
        public Span<byte> Net => MemoryMarshal.CreateSpan(ref _net[0], 6);

        /// <summary>
        /// VAT Amount
        /// </summary>
        [FieldOffset(87)]
        private fixed byte _vat[6];
        public Span<byte> Vat => MemoryMarshal.CreateSpan(ref _vat[0], 6);

        /// <summary>
        /// Exchange Rate
        /// </summary>
        [FieldOffset(93)]
        private fixed byte _xrt[4];
        public Span<byte> Xrt => MemoryMarshal.CreateSpan(ref _xrt[0], 4);

        /// <summary>
        /// Document Print Destination
        /// </summary>
        [FieldOffset(97)]
        private byte _dpd;
        public byte Dpd { get => _dpd; set => _dpd = value; }

        /// <summary>
        /// Sales Dept Number|Analysis Code
        /// </summary>
        [FieldOffset(98)]
        private fixed byte _sda[6];
        public Span<byte> Sda => MemoryMarshal.CreateSpan(ref _sda[0], 6);

        /// <summary>
        /// CIS Print Destination
        /// </summary>
        [FieldOffset(104)]
        private byte _cpd;
        public byte Cpd { get => _cpd; set => _cpd = value; }

        /// <summary>
        /// Bank Sub-Payment Info
        /// </summary>
        [FieldOffset(105)]
        private fixed byte _bsp[6];
        public Span<byte> Bsp => MemoryMarshal.CreateSpan(ref _bsp[0], 6);

        /// <summary>
        /// spare
        /// </summary>
        [FieldOffset(111)]
        private fixed byte _sp1[17];
        /// <summary>
        /// The spare bytes fill offsets 111 to 127 so the record is exactly the declared 128 bytes;
        /// new fields must be carved out of this span rather than added after it.
        /// </summary>
        public Span<byte> Sp1 => MemoryMarshal.CreateSpan(ref _sp1[0], 17);
    }
}
