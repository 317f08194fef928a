/*
 * Lays out a 256-byte record of packed fields: single bytes, unaligned ushort and uint values,
 * Date2 and Clock values, and fixed byte buffers of 2 to 40 bytes, ending in 16 reserved bytes at
 * offsets 240 to 255. Scalar, Date2 and Clock fields have plain get/set accessors with no checks.
 * Byte buffers are exposed as spans over the struct's own storage, and a single bit of the byte at
 * 239 is exposed as a bool. The offsets leave three bytes for each Date2 and seven for the Clock.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Lorlemex.Kernel.Datatypes;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
	/// <summary>
	/// Size = 256 with explicit offsets fixes every field's position, and nothing is padded or
	/// reordered. These offsets must therefore stay in step with any buffer this record is read
	/// from or written to.
	/// </summary>
	[StructLayout(LayoutKind.Explicit, Size = 256)]
	internal unsafe struct TXAC_CBO0
	{
		[FieldOffset(0)] private byte _rtyp;
		[FieldOffset(1)] private byte _frq;
		/// <summary>
		/// The next field begins at 5, which leaves three bytes here. Explicit offsets do not shift
		/// to avoid overlap, so a wider Date2 would share bytes with _ref.
		/// </summary>
		[FieldOffset(2)] private Date2 _sdat;
		[FieldOffset(5)] private fixed byte _ref[6];
		/// <summary>
		/// A uint at offset 11 is unaligned, and its four bytes (11 to 14) hold the value in host
		/// byte order.
		/// </summary>
		[FieldOffset(11)] private uint _rrn;
		[FieldOffset(15)] private fixed byte _itnum[2];
		[FieldOffset(17)] private fixed byte _bno[2];
		[FieldOffset(19)] private byte _jtyp;
		[FieldOffset(20)] private byte _ttyp;
		[FieldOffset(21)] private Date2 _dat;
		[FieldOffset(24)] private byte _ltyp;
		[FieldOffset(25)] private byte _lno;
		[FieldOffset(26)] private ushort _acnum;
		[FieldOffset(28)] private fixed byte _acnam[15];
		[FieldOffset(43)] private byte _dep;
		[FieldOffset(44)] private byte _ccc;
		[FieldOffset(45)] private fixed byte _camt[6];
		[FieldOffset(51)] private fixed byte _xrt[4];
		[FieldOffset(55)] private fixed byte _samt[6];
		[FieldOffset(61)] private fixed byte _des[40];
		[FieldOffset(101)] private Date2 _pdue;
		[FieldOffset(104)] private byte _papp;
		[FieldOffset(105)] private byte _xdel;
		[FieldOffset(106)] private ushort _ep;
		[FieldOffset(108)] private ushort _snum;
		[FieldOffset(110)] private Date2 _ndat;
		/// <summary>
		/// Three consecutive ushorts at 113, 115 and 117 sit on odd offsets, which explicit layout
		/// allows.
		/// </summary>
		[FieldOffset(113)] private ushort _nrel;
		[FieldOffset(115)] private ushort _reltd;
		[FieldOffset(117)] private ushort _xcon;
		[FieldOffset(119)] private byte _ft;
		[FieldOffset(120)] private fixed byte _u1[6];
		[FieldOffset(126)] private fixed byte _sdamt[6];
		[FieldOffset(132)] private byte _notc;
		[FieldOffset(133)] private fixed byte _eccc[2];
		[FieldOffset(135)] private fixed byte _xcoo[3];
		[FieldOffset(138)] private byte _xmot;
		[FieldOffset(139)] private fixed byte _dtc[3];
		[FieldOffset(142)] private ushort _pbm;
		[FieldOffset(144)] private ushort _dacno;
		[FieldOffset(146)] private uint _acno;
		[FieldOffset(150)] private fixed byte _codis[2];
		[FieldOffset(152)] private byte _xcodis3;
		[FieldOffset(153)] private byte _osc;
		[FieldOffset(154)] private fixed byte _sdp[2];
		[FieldOffset(156)] private fixed byte _cos[6];
		[FieldOffset(162)] private fixed byte _jno[10];
		[FieldOffset(172)] private Date2 _ccd;
		[FieldOffset(175)] private fixed byte _nra[6];
		[FieldOffset(181)] private Date2 _rrd;
		[FieldOffset(184)] private fixed byte _jcom[20];
		[FieldOffset(204)] private fixed byte _docref[20];
		[FieldOffset(224)] private fixed byte _lauser[8];
		/// <summary>
		/// _fb1 starts at 239, which leaves seven bytes (232 to 238) for the Clock.
		/// </summary>
		[FieldOffset(232)] private Clock _laclk;
		[FieldOffset(239)] private byte _fb1;
		/// <summary>
		/// 240 + 16 = 256, so these reserved bytes close the record exactly.
		/// </summary>
		[FieldOffset(240)] private fixed byte _sp1[16];
		
		public byte Rtyp
		{
			get => _rtyp;
			set => _rtyp = value;
		}
		
		public byte Frq
		{
			get => _frq;
			set => _frq = value;
		}

		/// <summary>
		/// Getting Sdat returns the stored value. To change the record, assign a whole value
		/// through the setter rather than altering the one returned.
		/// </summary>
		public Date2 Sdat
		{
			get => _sdat;
			set => _sdat = value;
		}

		/// <summary>
		/// Each span property points into this instance's own bytes, here 5 to 10. A write through
		/// it changes the struct, or only the copy if taken from a copy, and indexing past the
		/// stated length throws.
		/// </summary>
		public Span<byte> Ref => MemoryMarshal.CreateSpan(ref this._ref[0], 6);
		
		public uint Rrn
		{
			get => _rrn;
			set => _rrn = value;
		}

		public Span<byte> Itnum => MemoryMarshal.CreateSpan(ref this._itnum[0], 2);

		public Span<byte> Bno => MemoryMarshal.CreateSpan(ref this._bno[0], 2);
		
		public byte Jtyp
		{
			get => _jtyp;
			set => _jtyp = value;
		}
		
		public byte Ttyp
		{
			get => _ttyp;
			set => _ttyp = value;
		}

		public Date2 Dat
		{
			get => _dat;
			set => _dat = value;
		}
		
		public byte Ltyp
		{
			get => _ltyp;
			set => _ltyp = value;
		}
		
		public byte Lno
		{
			get => _lno;
			set => _lno = value;
		}
		
		public ushort Acnum
		{
			get => _acnum;
			set => _acnum = value;
		}

		public Span<byte> Acnam => MemoryMarshal.CreateSpan(ref this._acnam[0], 15);
		
		public byte Dep
		{
			get => _dep;
			set => _dep = value;
		}
		
		public byte Ccc
		{
			get => _ccc;
			set => _ccc = value;
		}

		public Span<byte> Camt => MemoryMarshal.CreateSpan(ref this._camt[0], 6);

		public Span<byte> Xrt => MemoryMarshal.CreateSpan(ref this._xrt[0], 4);

		public Span<byte> Samt => MemoryMarshal.CreateSpan(ref this._samt[0], 6);

		/// <summary>
		/// This is the widest buffer, 40 bytes from 61 to 100, ending just before the Date2 at 101.
		/// </summary>
		public Span<byte> Des => MemoryMarshal.CreateSpan(ref this._des[0], 40);

		public Date2 Pdue
		{
			get => _pdue;
			set => _pdue = value;
		}
		
		public byte Papp
		{
			get => _papp;
			set => _papp = value;
		}
		
		public byte Xdel
		{
			get => _xdel;
			set => _xdel = value;
		}
		
		public ushort Ep
		{
			get => _ep;
			set => _ep = value;
		}
		
		public ushort Snum
		{
			get => _snum;
			set => _snum = value;
		}

		public Date2 Ndat
		{
			get => _ndat;
			set => _ndat = value;
		}
		
		public ushort Nrel
		{
			get => _nrel;
			set => _nrel = value;
		}
		
		public ushort Reltd
		{
			get => _reltd;
			set => _reltd = value;
		}
		
		public ushort Xcon
		{
			get => _xcon;
			set => _xcon = value;
		}
		
		public byte Ft
		{
			get => _ft;
			set => _ft = value;
		}

		public Span<byte> U1 => MemoryMarshal.CreateSpan(ref this._u1[0], 6);

		public Span<byte> Sdamt => MemoryMarshal.CreateSpan(ref this._sdamt[0], 6);
		
		public byte Notc
		{
			get => _notc;
			set => _notc = value;
		}

		public Span<byte> Eccc => MemoryMarshal.CreateSpan(ref this._eccc[0], 2);

		public Span<byte> Xcoo => MemoryMarshal.CreateSpan(ref this._xcoo[0], 3);
		
		public byte Xmot
		{
			get => _xmot;
			set => _xmot = value;
		}

		public Span<byte> Dtc => MemoryMarshal.CreateSpan(ref this._dtc[0], 3);
		
		public ushort Pbm
		{
			get => _pbm;
			set => _pbm = value;
		}
		
		public ushort Dacno
		{
			get => _dacno;
			set => _dacno = value;
		}
		
		public uint Acno
		{
			get => _acno;
			set => _acno = value;
		}

		public Span<byte> Codis => MemoryMarshal.CreateSpan(ref this._codis[0], 2);
		
		public byte Xcodis3
		{
			get => _xcodis3;
			set => _xcodis3 = value;
		}
		
		public byte Osc
		{
			get => _osc;
			set => _osc = value;
		}

		public Span<byte> Sdp => MemoryMarshal.CreateSpan(ref this._sdp[0], 2);

		public Span<byte> Cos => MemoryMarshal.CreateSpan(ref this._cos[0], 6);

		public Span<byte> Jno => MemoryMarshal.CreateSpan(ref this._jno[0], 10);

		public Date2 Ccd
		{
			get => _ccd;
			set => _ccd = value;
		}

		public Span<byte> Nra => MemoryMarshal.CreateSpan(ref this._nra[0], 6);
		
		public Date2 Rrd
		{
			get => _rrd;
			set => _rrd = value;
		}

		public Span<byte> Jcom => MemoryMarshal.CreateSpan(ref this._jcom[0], 20);

		public Span<byte> Docref => MemoryMarshal.CreateSpan(ref this._docref[0], 20);

		public Span<byte> Lauser => MemoryMarshal.CreateSpan(ref this._lauser[0], 8);
		
		public Clock Laclk
		{
			get => _laclk;
			set => _laclk = value;
		}

		/// <summary>
		/// Only value 1 of _fb1 has an accessor. Setting it passes _fb1 to Bit.Set by reference, so
		/// the change lands in this instance.
		/// </summary>
		public bool Fb1_0
		{
			get => Bit.IsSet(_fb1, 1);
			set => Bit.Set(ref _fb1, 1, value);
		}

		/// <summary>
		/// Spans bytes 240 to 255, the final 16 of the record.
		/// </summary>
		public Span<byte> Sp1 => MemoryMarshal.CreateSpan(ref this._sp1[0], 16);
	}
}
