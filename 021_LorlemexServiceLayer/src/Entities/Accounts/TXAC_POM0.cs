/*
 * Maps a fixed 512-byte record onto a struct with explicit field offsets, so a buffer of that size
 * can be read or written one field at a time without a serializer. The private fields lie back to
 * back at hand-set byte offsets with no padding between them. The public members expose them in
 * three ways: numbers, dates, times and clocks as get/set properties, fixed byte runs as spans
 * over the struct's own storage, and four flag bytes as separate boolean bits. Each accessor works
 * on the struct value it is called on, so no state is shared between copies and no call order is
 * required.
 */
using System;
using System.Runtime.InteropServices;
using Lorlemex.Kernel.Datatypes;
#pragma warning disable CS1591

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
	/// <summary>
	/// POM0
	/// </summary>
	[StructLayout(LayoutKind.Explicit, Size = 512)]
	internal unsafe struct TXAC_POM0
	{
		/// <summary>
		/// The offsets are contiguous, with each field starting where the previous one ends. For
		/// example, _srf covers bytes 0 to 14, so _sno starts at 15. Changing any field's size
		/// means shifting every later offset and keeping the total at 512.
		/// </summary>
		[FieldOffset(0)] private fixed byte _srf[15];
		/// <summary>
		/// Multi-byte numbers sit at odd offsets such as 15 and 57. They are therefore unaligned
		/// and are read in the machine's native byte order directly from the record bytes.
		/// </summary>
		[FieldOffset(15)] private ushort _sno;
		[FieldOffset(17)] private fixed byte _ssn[10];
		[FieldOffset(27)] private fixed byte _pon[6];
		/// <summary>
		/// The offsets 33, 36 and 39 leave three bytes for each Date2, so this layout depends on
		/// that type being exactly three bytes wide. The same holds for Date2 at 304, where _lauser
		/// begins at 307.
		/// </summary>
		[FieldOffset(33)] private Date2 _ddt;
		[FieldOffset(36)] private Date2 _cld;
		[FieldOffset(39)] private Date2 _due;
		[FieldOffset(42)] private fixed byte _sdp[2];
		[FieldOffset(44)] private fixed byte _stdp[2];
		[FieldOffset(46)] private byte _dpd;
		[FieldOffset(47)] private byte _sgc;
		[FieldOffset(48)] private byte _dcr;
		[FieldOffset(49)] private fixed byte _oso[6];
		[FieldOffset(55)] private ushort _conno;
		[FieldOffset(57)] private uint _doc_uid;
		[FieldOffset(61)] private fixed byte _pfix[10];
		[FieldOffset(71)] private fixed byte _sfix[3];
		[FieldOffset(74)] private byte _ccc;
		[FieldOffset(75)] private fixed byte _net[5];
		[FieldOffset(80)] private ushort _lid;
		[FieldOffset(82)] private byte _alct;
		[FieldOffset(83)] private fixed byte _sp1[2];
		[FieldOffset(85)] private ushort _ina;
		[FieldOffset(87)] private ushort _dna;
		[FieldOffset(89)] private ushort _spi;
		[FieldOffset(91)] private ushort _ona;
		[FieldOffset(93)] private byte _fb1;
		[FieldOffset(94)] private byte _fb2;
		/// <summary>
		/// These two byte runs, 50 and 80 bytes long, fill offsets 95 to 224. Their spans hold raw
		/// bytes with no encoding or terminator applied, so callers decide how to decode any text
		/// they contain.
		/// </summary>
		[FieldOffset(95)] private fixed byte _dsc[50];
		[FieldOffset(145)] private fixed byte _ins[80];
		[FieldOffset(225)] private byte _fb3;
		[FieldOffset(226)] private fixed byte _bno[2];
		[FieldOffset(228)] private fixed byte _job[10];
		[FieldOffset(238)] private byte _loc;
		[FieldOffset(239)] private byte _dps;
		[FieldOffset(240)] private byte _dep;
		[FieldOffset(241)] private byte _pln;
		[FieldOffset(242)] private fixed byte _xrt[4];
		[FieldOffset(246)] private fixed byte _edc[4];
		[FieldOffset(250)] private fixed byte _delexp[5];
		[FieldOffset(255)] private fixed byte _delact[5];
		[FieldOffset(260)] private byte _fb4;
		[FieldOffset(261)] private byte _dms;
		/// <summary>
		/// Time is given three bytes here, from 262 up to _del_uid at 265, so a wider Time would
		/// overlap that uint.
		/// </summary>
		[FieldOffset(262)] private Time _duetime;
		[FieldOffset(265)] private uint _del_uid;
		[FieldOffset(269)] private byte _site;
		[FieldOffset(270)] private fixed byte _dtc[3];
		[FieldOffset(273)] private uint _dfad;
		[FieldOffset(277)] private ushort _dfcon;
		[FieldOffset(279)] private uint _otfad;
		[FieldOffset(283)] private ushort _otcon;
		[FieldOffset(285)] private fixed byte _sp2[15];
		[FieldOffset(300)] private fixed byte _typ[2];
		[FieldOffset(302)] private ushort _amd;
		[FieldOffset(304)] private Date2 _adt;
		[FieldOffset(307)] private fixed byte _lauser[8];
		[FieldOffset(315)] private fixed byte _ocuser[8];
		[FieldOffset(323)] private fixed byte _sp3[150];
		/// <summary>
		/// Each Clock is given seven bytes, 473 to 479 and 480 to 486, and _cln follows at 487. A
		/// wider Clock would overlap the next field.
		/// </summary>
		[FieldOffset(473)] private Clock _occlock;
		[FieldOffset(480)] private Clock _ladte;
		[FieldOffset(487)] private byte _cln;
		[FieldOffset(488)] private uint _delac;
		[FieldOffset(492)] private uint _grn;
		[FieldOffset(496)] private uint _grt;
		[FieldOffset(500)] private uint _pto;
		[FieldOffset(504)] private uint _psi;
		/// <summary>
		/// The last field ends exactly at the declared size: offset 508 plus the four bytes of a
		/// uint gives 512. No bytes are left outside the listed fields.
		/// </summary>
		[FieldOffset(508)] private uint _trn;

		/// <summary>
		/// Each span is created over the fixed buffer inside this struct value rather than over a
		/// copy of its bytes, so writing through the span changes the record in place. CreateSpan
		/// does not check the length it is given, so the length must match the buffer's declared
		/// size, here 15 for _srf. A span read from a copied struct refers to that copy.
		/// </summary>
		public Span<byte> Srf => MemoryMarshal.CreateSpan(ref _srf[0], 15);
		/// <summary>
		/// Setters act on the struct value they are called on, so assigning through a copy leaves
		/// the original record unchanged.
		/// </summary>
		public ushort Sno { get => _sno; set => _sno = value; }
		public Span<byte> Ssn => MemoryMarshal.CreateSpan(ref _ssn[0], 10);
		public Span<byte> Pon => MemoryMarshal.CreateSpan(ref _pon[0], 6);
		public Date2 Ddt { get => _ddt; set => _ddt = value; }
		public Date2 Cld { get => _cld; set => _cld = value; }
		public Date2 Due { get => _due; set => _due = value; }
		public Span<byte> Sdp => MemoryMarshal.CreateSpan(ref _sdp[0], 2);
		public Span<byte> Stdp => MemoryMarshal.CreateSpan(ref _stdp[0], 2);
		public byte Dpd { get => _dpd; set => _dpd = value; }
		public byte Sgc { get => _sgc; set => _sgc = value; }
		public byte Dcr { get => _dcr; set => _dcr = value; }
		public Span<byte> Oso => MemoryMarshal.CreateSpan(ref _oso[0], 6);
		public ushort Conno { get => _conno; set => _conno = value; }
		public uint Doc_uid { get => _doc_uid; set => _doc_uid = value; }
		public Span<byte> Pfix => MemoryMarshal.CreateSpan(ref _pfix[0], 10);
		public Span<byte> Sfix => MemoryMarshal.CreateSpan(ref _sfix[0], 3);
		public byte Ccc { get => _ccc; set => _ccc = value; }
		public Span<byte> Net => MemoryMarshal.CreateSpan(ref _net[0], 5);
		public ushort Lid { get => _lid; set => _lid = value; }
		public byte Alct { get => _alct; set => _alct = value; }
		public Span<byte> Sp1 => MemoryMarshal.CreateSpan(ref _sp1[0], 2);
		public ushort Ina { get => _ina; set => _ina = value; }
		public ushort Dna { get => _dna; set => _dna = value; }
		public ushort Spi { get => _spi; set => _spi = value; }
		public ushort Ona { get => _ona; set => _ona = value; }
		/// <summary>
		/// The flag suffix n pairs with the mask 1 &lt;&lt; n, so Fb1_3 tests and sets mask 8
		/// within _fb1. Setters pass the byte by ref, so Bit.Set updates the stored field rather
		/// than a temporary copy.
		/// </summary>
		public bool Fb1_0 { get => Bit.IsSet(_fb1, 1); set => Bit.Set(ref _fb1, 1, value); }
		public bool Fb1_1 { get => Bit.IsSet(_fb1, 2); set => Bit.Set(ref _fb1, 2, value); }
		public bool Fb1_2 { get => Bit.IsSet(_fb1, 4); set => Bit.Set(ref _fb1, 4, value); }
		public bool Fb1_3 { get => Bit.IsSet(_fb1, 8); set => Bit.Set(ref _fb1, 8, value); }
		public bool Fb1_4 { get => Bit.IsSet(_fb1, 16); set => Bit.Set(ref _fb1, 16, value); }
		public bool Fb1_5 { get => Bit.IsSet(_fb1, 32); set => Bit.Set(ref _fb1, 32, value); }
		public bool Fb1_6 { get => Bit.IsSet(_fb1, 64); set => Bit.Set(ref _fb1, 64, value); }
		public bool Fb1_7 { get => Bit.IsSet(_fb1, 128); set => Bit.Set(ref _fb1, 128, value); }
		public bool Fb2_0 { get => Bit.IsSet(_fb2, 1); set => Bit.Set(ref _fb2, 1, value); }
		public bool Fb2_1 { get => Bit.IsSet(_fb2, 2); set => Bit.Set(ref _fb2, 2, value); }
		public bool Fb2_2 { get => Bit.IsSet(_fb2, 4); set => Bit.Set(ref _fb2, 4, value); }
		public bool Fb2_3 { get => Bit.IsSet(_fb2, 8); set => Bit.Set(ref _fb2, 8, value); }
		public bool Fb2_4 { get => Bit.IsSet(_fb2, 16); set => Bit.Set(ref _fb2, 16, value); }
		public bool Fb2_5 { get => Bit.IsSet(_fb2, 32); set => Bit.Set(ref _fb2, 32, value); }
		public bool Fb2_6 { get => Bit.IsSet(_fb2, 64); set => Bit.Set(ref _fb2, 64, value); }
		public bool Fb2_7 { get => Bit.IsSet(_fb2, 128); set => Bit.Set(ref _fb2, 128, value); }
		public Span<byte> Dsc => MemoryMarshal.CreateSpan(ref _dsc[0], 50);
		public Span<byte> Ins => MemoryMarshal.CreateSpan(ref _ins[0], 80);
		public bool Fb3_0 { get => Bit.IsSet(_fb3, 1); set => Bit.Set(ref _fb3, 1, value); }
		public bool Fb3_1 { get => Bit.IsSet(_fb3, 2); set => Bit.Set(ref _fb3, 2, value); }
		public bool Fb3_2 { get => Bit.IsSet(_fb3, 4); set => Bit.Set(ref _fb3, 4, value); }
		public bool Fb3_3 { get => Bit.IsSet(_fb3, 8); set => Bit.Set(ref _fb3, 8, value); }
		public bool Fb3_4 { get => Bit.IsSet(_fb3, 16); set => Bit.Set(ref _fb3, 16, value); }
		public bool Fb3_5 { get => Bit.IsSet(_fb3, 32); set => Bit.Set(ref _fb3, 32, value); }
		public bool Fb3_6 { get => Bit.IsSet(_fb3, 64); set => Bit.Set(ref _fb3, 64, value); }
		public bool Fb3_7 { get => Bit.IsSet(_fb3, 128); set => Bit.Set(ref _fb3, 128, value); }
		public Span<byte> Bno => MemoryMarshal.CreateSpan(ref _bno[0], 2);
		public Span<byte> Job => MemoryMarshal.CreateSpan(ref _job[0], 10);
		public byte Loc { get => _loc; set => _loc = value; }
		public byte Dps { get => _dps; set => _dps = value; }
		public byte Dep { get => _dep; set => _dep = value; }
		public byte Pln { get => _pln; set => _pln = value; }
		public Span<byte> Xrt => MemoryMarshal.CreateSpan(ref _xrt[0], 4);
		public Span<byte> Edc => MemoryMarshal.CreateSpan(ref _edc[0], 4);
		public Span<byte> Delexp => MemoryMarshal.CreateSpan(ref _delexp[0], 5);
		public Span<byte> Delact => MemoryMarshal.CreateSpan(ref _delact[0], 5);
		/// <summary>
		/// _fb4 has accessors only for masks 1 through 32. This struct exposes no property for
		/// masks 64 and 128 of that byte.
		/// </summary>
		public bool Fb4_0 { get => Bit.IsSet(_fb4, 1); set => Bit.Set(ref _fb4, 1, value); }
		public bool Fb4_1 { get => Bit.IsSet(_fb4, 2); set => Bit.Set(ref _fb4, 2, value); }
		public bool Fb4_2 { get => Bit.IsSet(_fb4, 4); set => Bit.Set(ref _fb4, 4, value); }
		public bool Fb4_3 { get => Bit.IsSet(_fb4, 8); set => Bit.Set(ref _fb4, 8, value); }
		public bool Fb4_4 { get => Bit.IsSet(_fb4, 16); set => Bit.Set(ref _fb4, 16, value); }
		public bool Fb4_5 { get => Bit.IsSet(_fb4, 32); set => Bit.Set(ref _fb4, 32, value); }
		public byte Dms { get => _dms; set => _dms = value; }
		public Time Duetime { get => _duetime; set => _duetime = value; }
		public uint Del_uid { get => _del_uid; set => _del_uid = value; }
		public byte Site { get => _site; set => _site = value; }
		public Span<byte> Dtc => MemoryMarshal.CreateSpan(ref _dtc[0], 3);
		public uint Dfad { get => _dfad; set => _dfad = value; }
		public ushort Dfcon { get => _dfcon; set => _dfcon = value; }
		public uint Otfad { get => _otfad; set => _otfad = value; }
		public ushort Otcon { get => _otcon; set => _otcon = value; }
		public Span<byte> Sp2 => MemoryMarshal.CreateSpan(ref _sp2[0], 15);
		public Span<byte> Typ => MemoryMarshal.CreateSpan(ref _typ[0], 2);
		public ushort Amd { get => _amd; set => _amd = value; }
		public Date2 Adt { get => _adt; set => _adt = value; }
		public Span<byte> Lauser => MemoryMarshal.CreateSpan(ref _lauser[0], 8);
		public Span<byte> Ocuser => MemoryMarshal.CreateSpan(ref _ocuser[0], 8);
		/// <summary>
		/// Sp3 is the largest run at 150 bytes, from 323 to 472. Its full-length span lets a caller
		/// clear or copy the whole block in one call.
		/// </summary>
		public Span<byte> Sp3 => MemoryMarshal.CreateSpan(ref _sp3[0], 150);
		public Clock Occlock { get => _occlock; set => _occlock = value; }
		public Clock Ladte { get => _ladte; set => _ladte = value; }
		public byte Cln { get => _cln; set => _cln = value; }
		public uint Delac { get => _delac; set => _delac = value; }
		public uint Grn { get => _grn; set => _grn = value; }
		public uint Grt { get => _grt; set => _grt = value; }
		public uint Pto { get => _pto; set => _pto = value; }
		public uint Psi { get => _psi; set => _psi = value; }
		/// <summary>
		/// Like the other uint properties, Trn reads its four bytes at 508 to 511 directly from the
		/// record as a native-endian value.
		/// </summary>
		public uint Trn { get => _trn; set => _trn = value; }
	}
}
#pragma warning restore CS1591
