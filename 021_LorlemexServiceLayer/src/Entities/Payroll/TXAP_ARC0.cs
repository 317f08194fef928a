/*
 * Gives named access to one fixed 256-byte record, with every field at an explicit byte offset.
 * Single-byte fields have plain get and set properties. Multi-byte groups are exposed as spans
 * over the struct's own storage, so reads and writes go straight into the record bytes with no
 * conversion or validation. Two bytes are read and written one bit at a time through eight boolean
 * properties each, using the Bit helpers. The offsets run back to back from 0 to 256 with no gaps,
 * so the field table and the Size value must be edited together.
 */
using System;
using System.Runtime.InteropServices;
using Lorlemex.Kernel.Datatypes;

namespace Lorlemex.ServiceLayer.Entities.Payroll
{
	/// <summary>
	/// Explicit layout places each field at the byte given by its FieldOffset, so the position of
	/// each field in the struct is fixed. Size pins the struct at 256 bytes, which is exactly where
	/// _rate ends (252 + 4). Moving or resizing one field means shifting every offset after it, or
	/// fields will overlap or leave holes.
	/// </summary>
	[StructLayout(LayoutKind.Explicit, Size = 256)]
	internal unsafe struct TXAP_ARC0
	{
		/// <summary>
		/// Fixed buffers hold their bytes inline in the struct rather than on the heap, which is
		/// why the struct is declared unsafe. The span properties below index these buffers
		/// directly.
		/// </summary>
		[FieldOffset(0)]
		private fixed byte _ref[6];

		[FieldOffset(6)]
		private byte _taxyr;

		[FieldOffset(7)]
		private byte _perno;

		[FieldOffset(8)]
		private byte _freq;

		[FieldOffset(9)]
		private byte _nicat;

		[FieldOffset(10)]
		private fixed byte _taxcd[5];

		[FieldOffset(15)]
		private byte _stat;

		/// <summary>
		/// The next field starts at 19, so the layout leaves three bytes for this Date2 value. If
		/// Date2 ever occupies more, its bytes would overlap _geper.
		/// </summary>
		[FieldOffset(16)]
		private Date2 _date;

		[FieldOffset(19)]
		private fixed byte _geper[5];

		[FieldOffset(24)]
		private fixed byte _holpy[5];

		[FieldOffset(29)]
		private byte _holwk;

		[FieldOffset(30)]
		private fixed byte _sld[4];

		[FieldOffset(34)]
		private fixed byte _spbp[4];

		/// <summary>
		/// Like _date, this has three bytes before the next field at 41.
		/// </summary>
		[FieldOffset(38)]
		private Date2 _pedte;

		[FieldOffset(41)]
		private fixed byte _spp[4];

		[FieldOffset(45)]
		private fixed byte _sap[5];

		[FieldOffset(50)]
		private fixed byte _penpp[5];

		[FieldOffset(55)]
		private fixed byte _ssp[5];

		[FieldOffset(60)]
		private fixed byte _smp[5];

		[FieldOffset(65)]
		private fixed byte _gtpyy[5];

		[FieldOffset(70)]
		private fixed byte _taxpy[5];

		[FieldOffset(75)]
		private fixed byte _gtpyp[5];

		[FieldOffset(80)]
		private fixed byte _taxpp[5];

		[FieldOffset(85)]
		private fixed byte _psaee[5];

		[FieldOffset(90)]
		private fixed byte _psbee[5];

		[FieldOffset(95)]
		private fixed byte _pscee[5];

		[FieldOffset(100)]
		private fixed byte _psdee[5];

		[FieldOffset(105)]
		private fixed byte _pseee[5];

		[FieldOffset(110)]
		private fixed byte _psaer[5];

		[FieldOffset(115)]
		private fixed byte _psber[5];

		[FieldOffset(120)]
		private fixed byte _pscer[5];

		[FieldOffset(125)]
		private fixed byte _psder[5];

		[FieldOffset(130)]
		private fixed byte _pseer[5];

		[FieldOffset(135)]
		private fixed byte _opay[5];

		[FieldOffset(140)]
		private fixed byte _oded[5];

		/// <summary>
		/// _rndbf and _rndpr are four bytes each, not five like their neighbours, so _apaid starts
		/// at 153 rather than 155.
		/// </summary>
		[FieldOffset(145)]
		private fixed byte _rndbf[4];

		[FieldOffset(149)]
		private fixed byte _rndpr[4];

		[FieldOffset(153)]
		private fixed byte _apaid[5];

		/// <summary>
		/// One byte holding eight independent bits, exposed as Flag_0 to Flag_7 below; it has no
		/// whole-byte accessor.
		/// </summary>
		[FieldOffset(158)]
		private byte _flag;

		[FieldOffset(159)]
		private fixed byte _taxnc[5];

		[FieldOffset(164)]
		private fixed byte _psfee[5];

		[FieldOffset(169)]
		private fixed byte _psgee[5];

		[FieldOffset(174)]
		private fixed byte _pshee[5];

		[FieldOffset(179)]
		private fixed byte _psiee[5];

		[FieldOffset(184)]
		private fixed byte _psjee[5];

		[FieldOffset(189)]
		private fixed byte _psfer[5];

		[FieldOffset(194)]
		private fixed byte _psger[5];

		[FieldOffset(199)]
		private fixed byte _psher[5];

		[FieldOffset(204)]
		private fixed byte _psier[5];

		[FieldOffset(209)]
		private fixed byte _psjer[5];

		/// <summary>
		/// _lelpd is three bytes and _etpd four, so the run of five-byte fields picks up again only
		/// at _uelpd (225).
		/// </summary>
		[FieldOffset(214)]
		private fixed byte _lelpd[3];

		[FieldOffset(217)]
		private fixed byte _etpd[4];

		[FieldOffset(221)]
		private byte _accdep;

		[FieldOffset(222)]
		private byte _accccc;

		/// <summary>
		/// _sp1 and _sp2 have accessors like the other fields, so any bytes written there stay in
		/// the record.
		/// </summary>
		[FieldOffset(223)]
		private fixed byte _sp1[2];

		[FieldOffset(225)]
		private fixed byte _uelpd[5];

		[FieldOffset(230)]
		private fixed byte _eecpd[5];

		[FieldOffset(235)]
		private fixed byte _ercpd[5];

		[FieldOffset(240)]
		private fixed byte _c1anic[5];

		[FieldOffset(245)]
		private fixed byte _shpp[5];

		[FieldOffset(250)]
		private byte _sp2;

		/// <summary>
		/// A second bit-packed byte, exposed as Fb2_0 to Fb2_7.
		/// </summary>
		[FieldOffset(251)]
		private byte _fb2;

		/// <summary>
		/// The last field: 252 + 4 reaches the declared Size of 256 exactly.
		/// </summary>
		[FieldOffset(252)]
		private fixed byte _rate[4];

		/// <summary>
		///   length: 6
		/// </summary>
		public Span<byte> Ref
		{
			get
			{
				// CreateSpan wraps the first buffer byte with a length of 6, matching the buffer's
				// declared size. The span aliases this struct's storage, so writing through it
				// changes the record in place. If the property is read from a copy of the struct,
				// only the copy changes. The span is not valid after the storage it points at goes
				// away.
				return MemoryMarshal.CreateSpan(ref _ref[0], 6);
			}
		}

		/// <summary>
		/// The byte-sized properties read and write the stored byte as is, with no range check; any
		/// value from 0 to 255 is kept.
		/// </summary>
		public byte Taxyr
		{
			get
			{
				return _taxyr;
			}
			set
			{
				_taxyr = value;
			}
		}

		public byte Perno
		{
			get
			{
				return _perno;
			}
			set
			{
				_perno = value;
			}
		}

		public byte Freq
		{
			get
			{
				return _freq;
			}
			set
			{
				_freq = value;
			}
		}

		public byte Nicat
		{
			get
			{
				return _nicat;
			}
			set
			{
				_nicat = value;
			}
		}

		/// <summary>
		///   length: 5
		/// </summary>
		public Span<byte> Taxcd
		{
			get
			{
				// Every span property follows this pattern, passing a length equal to its buffer's
				// declared size. A caller that goes past Length gets the normal Span bounds
				// exception instead of touching neighbouring fields.
				return MemoryMarshal.CreateSpan(ref _taxcd[0], 5);
			}
		}

		public byte Stat
		{
			get
			{
				return _stat;
			}
			set
			{
				_stat = value;
			}
		}

		/// <summary>
		/// Reads and writes the whole Date2 value at offset 16; no part of it is set separately
		/// here.
		/// </summary>
		public Date2 Date
		{
			get
			{
				return _date;
			}
			set
			{
				_date = value;
			}
		}

		/// <summary>
		///   length: 5
		/// </summary>
		public Span<byte> Geper
		{
			get
			{
				return MemoryMarshal.CreateSpan(ref _geper[0], 5);
			}
		}

		/// <summary>
		///   length: 5
		/// </summary>
		public Span<byte> Holpy
		{
			get
			{
				return MemoryMarshal.CreateSpan(ref _holpy[0], 5);
			}
		}

		public byte Holwk
		{
			get
			{
				return _holwk;
			}
			set
			{
				_holwk = value;
			}
		}

		/// <summary>
		///   length: 4
		/// </summary>
		public Span<byte> Sld
		{
			get
			{
				return MemoryMarshal.CreateSpan(ref _sld[0], 4);
			}
		}

		/// <summary>
		///   length: 4
		/// </summary>
		public Span<byte> Spbp
		{
			get
			{
				return MemoryMarshal.CreateSpan(ref _spbp[0], 4);
			}
		}

		public Date2 Pedte
		{
			get
			{
				return _pedte;
			}
			set
			{
				_pedte = value;
			}
		}

		/// <summary>
		///   length: 4
		/// </summary>
		public Span<byte> Spp
		{
			get
			{
				return MemoryMarshal.CreateSpan(ref _spp[0], 4);
			}
		}

		/// <summary>
		///   length: 5
		/// </summary>
		public Span<byte> Sap
		{
			get
			{
				return MemoryMarshal.CreateSpan(ref _sap[0], 5);
			}
		}

		/// <summary>
		///   length: 5
		/// </summary>
		public Span<byte> Penpp
		{
			get
			{
				return MemoryMarshal.CreateSpan(ref _penpp[0], 5);
			}
		}

		/// <summary>
		///   length: 5
		/// </summary>
		public Span<byte> Ssp
		{
			get
			{
				return MemoryMarshal.CreateSpan(ref _ssp[0], 5);
			}
		}

		/// <summary>
		///   length: 5
		/// </summary>
		public Span<byte> Smp
		{
			get
			{
				return MemoryMarshal.CreateSpan(ref _smp[0], 5);
			}
		}

		/// <summary>
		///   length: 5
		/// </summary>
		public Span<byte> Gtpyy
		{
			get
			{
				return MemoryMarshal.CreateSpan(ref _gtpyy[0], 5);
			}
		}

		/// <summary>
		///   length: 5
		/// </summary>
		public Span<byte> Taxpy
		{
			get
			{
				return MemoryMarshal.CreateSpan(ref _taxpy[0], 5);
			}
		}

		/// <summary>
		///   length: 5
		/// </summary>
		public Span<byte> Gtpyp
		{
			get
			{
				return MemoryMarshal.CreateSpan(ref _gtpyp[0], 5);
			}
		}

		/// <summary>
		///   length: 5
		/// </summary>
		public Span<byte> Taxpp
		{
			get
			{
				return MemoryMarshal.CreateSpan(ref _taxpp[0], 5);
			}
		}

		/// <summary>
		///   length: 5
		/// </summary>
		public Span<byte> Psaee
		{
			get
			{
				return MemoryMarshal.CreateSpan(ref _psaee[0], 5);
			}
		}

		/// <summary>
		///   length: 5
		/// </summary>
		public Span<byte> Psbee
		{
			get
			{
				return MemoryMarshal.CreateSpan(ref _psbee[0], 5);
			}
		}

		/// <summary>
		///   length: 5
		/// </summary>
		public Span<byte> Pscee
		{
			get
			{
				return MemoryMarshal.CreateSpan(ref _pscee[0], 5);
			}
		}

		/// <summary>
		///   length: 5
		/// </summary>
		public Span<byte> Psdee
		{
			get
			{
				return MemoryMarshal.CreateSpan(ref _psdee[0], 5);
			}
		}

		/// <summary>
		///   length: 5
		/// </summary>
		public Span<byte> Pseee
		{
			get
			{
				return MemoryMarshal.CreateSpan(ref _pseee[0], 5);
			}
		}

		/// <summary>
		///   length: 5
		/// </summary>
		public Span<byte> Psaer
		{
			get
			{
				return MemoryMarshal.CreateSpan(ref _psaer[0], 5);
			}
		}

		/// <summary>
		///   length: 5
		/// </summary>
		public Span<byte> Psber
		{
			get
			{
				return MemoryMarshal.CreateSpan(ref _psber[0], 5);
			}
		}

		/// <summary>
		///   length: 5
		/// </summary>
		public Span<byte> Pscer
		{
			get
			{
				return MemoryMarshal.CreateSpan(ref _pscer[0], 5);
			}
		}

		/// <summary>
		///   length: 5
		/// </summary>
		public Span<byte> Psder
		{
			get
			{
				return MemoryMarshal.CreateSpan(ref _psder[0], 5);
			}
		}

		/// <summary>
		///   length: 5
		/// </summary>
		public Span<byte> Pseer
		{
			get
			{
				return MemoryMarshal.CreateSpan(ref _pseer[0], 5);
			}
		}

		/// <summary>
		///   length: 5
		/// </summary>
		public Span<byte> Opay
		{
			get
			{
				return MemoryMarshal.CreateSpan(ref _opay[0], 5);
			}
		}

		/// <summary>
		///   length: 5
		/// </summary>
		public Span<byte> Oded
		{
			get
			{
				return MemoryMarshal.CreateSpan(ref _oded[0], 5);
			}
		}

		/// <summary>
		///   length: 4
		/// </summary>
		public Span<byte> Rndbf
		{
			get
			{
				return MemoryMarshal.CreateSpan(ref _rndbf[0], 4);
			}
		}

		/// <summary>
		///   length: 4
		/// </summary>
		public Span<byte> Rndpr
		{
			get
			{
				return MemoryMarshal.CreateSpan(ref _rndpr[0], 4);
			}
		}

		/// <summary>
		///   length: 5
		/// </summary>
		public Span<byte> Apaid
		{
			get
			{
				return MemoryMarshal.CreateSpan(ref _apaid[0], 5);
			}
		}

		/// <summary>
		/// Flag_n maps to bit n of _flag through the mask 1 &lt;&lt; n; for example, Flag_5 uses
		/// 0x20, the sixth bit.
		/// </summary>
		public bool Flag_0
		{
			get
			{
				// Only the mask bit decides the result; the other seven bits of _flag do not
				// affect this property.
				return Bit.IsSet(_flag, 0x1);
			}
			set
			{
				// _flag is passed by ref so the update lands in this struct's byte. Setting one
				// flag is meant to change only its own bit, but that behaviour comes from Bit.Set,
				// not from this property.
				Bit.Set(ref _flag, 0x1, value);
			}
		}

		public bool Flag_1
		{
			get
			{
				return Bit.IsSet(_flag, 0x2);
			}
			set
			{
				Bit.Set(ref _flag, 0x2, value);
			}
		}

		public bool Flag_2
		{
			get
			{
				return Bit.IsSet(_flag, 0x4);
			}
			set
			{
				Bit.Set(ref _flag, 0x4, value);
			}
		}

		public bool Flag_3
		{
			get
			{
				return Bit.IsSet(_flag, 0x8);
			}
			set
			{
				Bit.Set(ref _flag, 0x8, value);
			}
		}

		public bool Flag_4
		{
			get
			{
				return Bit.IsSet(_flag, 0x10);
			}
			set
			{
				Bit.Set(ref _flag, 0x10, value);
			}
		}

		public bool Flag_5
		{
			get
			{
				return Bit.IsSet(_flag, 0x20);
			}
			set
			{
				Bit.Set(ref _flag, 0x20, value);
			}
		}

		public bool Flag_6
		{
			get
			{
				return Bit.IsSet(_flag, 0x40);
			}
			set
			{
				Bit.Set(ref _flag, 0x40, value);
			}
		}

		/// <summary>
		/// The highest bit, mask 0x80; with Flag_0 to Flag_6 this covers all eight bits of _flag.
		/// </summary>
		public bool Flag_7
		{
			get
			{
				return Bit.IsSet(_flag, 0x80);
			}
			set
			{
				Bit.Set(ref _flag, 0x80, value);
			}
		}

		/// <summary>
		///   length: 5
		/// </summary>
		public Span<byte> Taxnc
		{
			get
			{
				return MemoryMarshal.CreateSpan(ref _taxnc[0], 5);
			}
		}

		/// <summary>
		///   length: 5
		/// </summary>
		public Span<byte> Psfee
		{
			get
			{
				return MemoryMarshal.CreateSpan(ref _psfee[0], 5);
			}
		}

		/// <summary>
		///   length: 5
		/// </summary>
		public Span<byte> Psgee
		{
			get
			{
				return MemoryMarshal.CreateSpan(ref _psgee[0], 5);
			}
		}

		/// <summary>
		///   length: 5
		/// </summary>
		public Span<byte> Pshee
		{
			get
			{
				return MemoryMarshal.CreateSpan(ref _pshee[0], 5);
			}
		}

		/// <summary>
		///   length: 5
		/// </summary>
		public Span<byte> Psiee
		{
			get
			{
				return MemoryMarshal.CreateSpan(ref _psiee[0], 5);
			}
		}

		/// <summary>
		///   length: 5
		/// </summary>
		public Span<byte> Psjee
		{
			get
			{
				return MemoryMarshal.CreateSpan(ref _psjee[0], 5);
			}
		}

		/// <summary>
		///   length: 5
		/// </summary>
		public Span<byte> Psfer
		{
			get
			{
				return MemoryMarshal.CreateSpan(ref _psfer[0], 5);
			}
		}

		/// <summary>
		///   length: 5
		/// </summary>
		public Span<byte> Psger
		{
			get
			{
				return MemoryMarshal.CreateSpan(ref _psger[0], 5);
			}
		}

		/// <summary>
		///   length: 5
		/// </summary>
		public Span<byte> Psher
		{
			get
			{
				return MemoryMarshal.CreateSpan(ref _psher[0], 5);
			}
		}

		/// <summary>
		///   length: 5
		/// </summary>
		public Span<byte> Psier
		{
			get
			{
				return MemoryMarshal.CreateSpan(ref _psier[0], 5);
			}
		}

		/// <summary>
		///   length: 5
		/// </summary>
		public Span<byte> Psjer
		{
			get
			{
				return MemoryMarshal.CreateSpan(ref _psjer[0], 5);
			}
		}

		/// <summary>
		///   length: 3
		/// </summary>
		public Span<byte> Lelpd
		{
			get
			{
				// Only three bytes long, the shortest buffer apart from _sp1. Code that copies a
				// fixed five-byte value into this span would overrun it and throw.
				return MemoryMarshal.CreateSpan(ref _lelpd[0], 3);
			}
		}

		/// <summary>
		///   length: 4
		/// </summary>
		public Span<byte> Etpd
		{
			get
			{
				return MemoryMarshal.CreateSpan(ref _etpd[0], 4);
			}
		}

		public byte Accdep
		{
			get
			{
				return _accdep;
			}
			set
			{
				_accdep = value;
			}
		}

		public byte Accccc
		{
			get
			{
				return _accccc;
			}
			set
			{
				_accccc = value;
			}
		}

		/// <summary>
		///   length: 2
		/// </summary>
		public Span<byte> Sp1
		{
			get
			{
				// Two bytes, covering offsets 223 and 224 before _uelpd.
				return MemoryMarshal.CreateSpan(ref _sp1[0], 2);
			}
		}

		/// <summary>
		///   length: 5
		/// </summary>
		public Span<byte> Uelpd
		{
			get
			{
				return MemoryMarshal.CreateSpan(ref _uelpd[0], 5);
			}
		}

		/// <summary>
		///   length: 5
		/// </summary>
		public Span<byte> Eecpd
		{
			get
			{
				return MemoryMarshal.CreateSpan(ref _eecpd[0], 5);
			}
		}

		/// <summary>
		///   length: 5
		/// </summary>
		public Span<byte> Ercpd
		{
			get
			{
				return MemoryMarshal.CreateSpan(ref _ercpd[0], 5);
			}
		}

		/// <summary>
		///   length: 5
		/// </summary>
		public Span<byte> C1anic
		{
			get
			{
				return MemoryMarshal.CreateSpan(ref _c1anic[0], 5);
			}
		}

		/// <summary>
		///   length: 5
		/// </summary>
		public Span<byte> Shpp
		{
			get
			{
				return MemoryMarshal.CreateSpan(ref _shpp[0], 5);
			}
		}

		public byte Sp2
		{
			get
			{
				return _sp2;
			}
			set
			{
				_sp2 = value;
			}
		}

		/// <summary>
		/// The same bit pattern as the Flag_n properties, applied to _fb2 at offset 251: Fb2_n uses
		/// mask 1 &lt;&lt; n.
		/// </summary>
		public bool Fb2_0
		{
			get
			{
				return Bit.IsSet(_fb2, 0x1);
			}
			set
			{
				Bit.Set(ref _fb2, 0x1, value);
			}
		}

		public bool Fb2_1
		{
			get
			{
				return Bit.IsSet(_fb2, 0x2);
			}
			set
			{
				Bit.Set(ref _fb2, 0x2, value);
			}
		}

		public bool Fb2_2
		{
			get
			{
				return Bit.IsSet(_fb2, 0x4);
			}
			set
			{
				Bit.Set(ref _fb2, 0x4, value);
			}
		}

		/// <summary>
		/// Mask 0x8 selects bit 3 of _fb2.
		/// </summary>
		public bool Fb2_3
		{
			get
			{
				return Bit.IsSet(_fb2, 0x8);
			}
			set
			{
				Bit.Set(ref _fb2, 0x8, value);
			}
		}

		public bool Fb2_4
		{
			get
			{
				return Bit.IsSet(_fb2, 0x10);
			}
			set
			{
				Bit.Set(ref _fb2, 0x10, value);
			}
		}

		public bool Fb2_5
		{
			get
			{
				return Bit.IsSet(_fb2, 0x20);
			}
			set
			{
				Bit.Set(ref _fb2, 0x20, value);
			}
		}

		public bool Fb2_6
		{
			get
			{
				return Bit.IsSet(_fb2, 0x40);
			}
			set
			{
				Bit.Set(ref _fb2, 0x40, value);
			}
		}

		/// <summary>
		/// Mask 0x80 is the top bit of _fb2; together, Fb2_0 to Fb2_7 cover the whole byte.
		/// </summary>
		public bool Fb2_7
		{
			get
			{
				return Bit.IsSet(_fb2, 0x80);
			}
			set
			{
				Bit.Set(ref _fb2, 0x80, value);
			}
		}

		/// <summary>
		///   length: 4
		/// </summary>
		public Span<byte> Rate
		{
			get
			{
				// Four bytes at offset 252 up to the end of the record. Writes through this span
				// cannot go past the struct, because the span length stops at the 256-byte
				// boundary.
				return MemoryMarshal.CreateSpan(ref _rate[0], 4);
			}
		}
	}
}
