/*
 * Maps a 128-byte record that starts with the ledger type, ledger number and account number. After
 * these come the year, the period, two Date2 values, a type byte, several 6-byte buffers, a
 * description, two uints and a flag byte. Numbers and dates are read and written by value through
 * properties, byte buffers through spans over the struct's storage, and the two bits of the flag
 * byte through Flg_0 and Flg_1.
 */
using Lorlemex.Kernel.Datatypes;
using System;
using System.Runtime.InteropServices;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    [StructLayout(LayoutKind.Explicit, Size = 128)]
    internal unsafe struct TXAC_CSA0 // stock audit transaction file
    {
        [FieldOffset(0)] private byte _ltyp; // ledger type
        [FieldOffset(1)] private byte _lno; // ledger no
        /// <summary>
        /// The uint follows two single bytes directly, so it is not four-byte aligned; it owns
        /// offsets 2 to 5.
        /// </summary>
        [FieldOffset(2)] private uint _acno; // account no
        [FieldOffset(6)] private byte _yerno; // year
        [FieldOffset(7)] private byte _perno; // period
        [FieldOffset(8)] private Date2 _pedte;
        [FieldOffset(11)] private Date2 _dat;
        [FieldOffset(14)] private byte _typ; // type: 0=D 1=C
        /// <summary>
        /// Six 6-byte buffers run back to back from offset 15 to 50, so Atp ends at 50 and the
        /// 4-byte Xrt starts at 51.
        /// </summary>
        [FieldOffset(15)] private fixed byte _doc[6];
        [FieldOffset(21)] private fixed byte _net[6];
        [FieldOffset(27)] private fixed byte _vat[6];
        [FieldOffset(33)] private fixed byte _sda[6];
        [FieldOffset(39)] private fixed byte _all[6];
        [FieldOffset(45)] private fixed byte _atp[6];
        [FieldOffset(51)] private fixed byte _xrt[4];
        [FieldOffset(55)] private fixed byte _des[15];
        [FieldOffset(70)] private fixed byte _iref[6];
        [FieldOffset(76)] private uint _brac;
        [FieldOffset(80)] private byte _flg; // bit 0: export call. bit 1: dispute
        [FieldOffset(81)] private uint _tuid; // transaction unique id
        [FieldOffset(85)] private fixed byte _sp1[43];

        public byte Ltyp { get => _ltyp; set => _ltyp = value; }
        public byte Lno { get => _lno; set => _lno = value; }
        public uint Acno { get => _acno; set => _acno = value; }
        public byte Yerno { get => _yerno; set => _yerno = value; }
        public byte Perno { get => _perno; set => _perno = value; }
        public Date2 Pedte { get => _pedte; set => _pedte = value; }
        public Date2 Dat { get => _dat; set => _dat = value; }
        public byte Typ { get => _typ; set => _typ = value; }
        public Span<byte> Doc => MemoryMarshal.CreateSpan(ref _doc[0], 6);
        public Span<byte> Net => MemoryMarshal.CreateSpan(ref _net[0], 6);
        public Span<byte> Vat => MemoryMarshal.CreateSpan(ref _vat[0], 6);
        public Span<byte> Sda => MemoryMarshal.CreateSpan(ref _sda[0], 6);
        public Span<byte> All => MemoryMarshal.CreateSpan(ref _all[0], 6);
        public Span<byte> Atp => MemoryMarshal.CreateSpan(ref _atp[0], 6);
        public Span<byte> Xrt => MemoryMarshal.CreateSpan(ref _xrt[0], 4);
        public Span<byte> Des => MemoryMarshal.CreateSpan(ref _des[0], 15);
        public Span<byte> Iref => MemoryMarshal.CreateSpan(ref _iref[0], 6);
        public uint Brac { get => _brac; set => _brac = value; }
        /// <summary>
        /// Both flag properties go through the one _flg byte, and Bit.Set receives it by ref, so
        /// the change is stored in this record's byte and not in a copy.
        /// </summary>
        public bool Flg_0 { get => Bit.IsSet(_flg, 1); set => Bit.Set(ref _flg, 1, value); } // bit position 0
        public bool Flg_1 { get => Bit.IsSet(_flg, 2); set => Bit.Set(ref _flg, 2, value); } // bit position 1
        public uint Tuid { get => _tuid; set => _tuid = value; }
        /// <summary>
        /// Padding from offset 85 to 127 fills out the declared size.
        /// </summary>
        public Span<byte> Sp1 => MemoryMarshal.CreateSpan(ref _sp1[0], 43);
    }
}
