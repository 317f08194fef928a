/*
 * Exposes the raw storage of one record struct as typed properties, so callers can read and write
 * it in place. Three accessor shapes repeat. Byte-array members come back as Span<byte> views,
 * each built from a reference to element zero and a hard-coded length. Scalar members (byte,
 * ushort, uint) pass straight through to a private field. Groups of bool properties each test or
 * change one mask bit of a shared flag field. Every property reads or writes the fields of the
 * instance it is called on, so no call order is needed, and the unused-field warning is turned off
 * for this part.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

using Lorlemex.Kernel.Datatypes;

#pragma warning disable 0169

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
	internal unsafe partial struct TXAC_SCA0
	{
		/// <summary>
		/// Builds a 33-byte view starting at the first element of _res1. Indexes 0 through 32 are
		/// valid, and any write through the span changes this instance's bytes directly, with no
		/// copy made. The length is the literal 33, not a size read from the field. CreateSpan does
		/// not compare the two, so the literal has to match the field's declared size.
		/// </summary>
		public Span<byte> Res1
		{
			// AggressiveInlining asks the JIT to inline this getter, so the call site costs about
			// the same as touching the buffer directly. The same attribute appears on every
			// accessor below for the same reason.
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => MemoryMarshal.CreateSpan(ref _res1[0], 33);
		}



		/// <summary>
		/// A 60-byte view, the longest here apart from Res4. Adr[59] is the last valid index. A
		/// call such as Adr.Slice(10) gives a 50-byte view over the same storage, not a copy.
		/// </summary>
		public Span<byte> Adr
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => MemoryMarshal.CreateSpan(ref _adr[0], 60);
		}



		/// <summary>
		/// A 30-byte view. Tel.Clear() zeroes all 30 bytes in this instance and Tel.Fill(x) writes
		/// x into each of them. Neither call touches bytes outside the span.
		/// </summary>
		public Span<byte> Tel
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => MemoryMarshal.CreateSpan(ref _tel[0], 30);
		}



		/// <summary>
		/// A 30-byte view. CopyTo into Vat throws ArgumentException when the source is longer than
		/// 30 bytes. A shorter source overwrites only its own length: a 12-byte source sets bytes 0
		/// to 11 and leaves bytes 12 to 29 as they were, so clear first if trailing bytes must not
		/// linger.
		/// </summary>
		public Span<byte> Vat
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => MemoryMarshal.CreateSpan(ref _vat[0], 30);
		}



		/// <summary>
		/// A plain pass-through to _adv with no range check, so any value from 0 to 255 is stored.
		/// Because this is a struct, setting the property on a local copy changes only that copy,
		/// not the instance it was copied from.
		/// </summary>
		public byte Adv
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => _adv;
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			set => _adv = value;
		}



		/// <summary>
		/// Same pass-through shape as Adv. Whatever byte is assigned is returned unchanged by the
		/// next read on the same instance.
		/// </summary>
		public byte Cns
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => _cns;
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			set => _cns = value;
		}



		/// <summary>
		/// A three-byte view. Cnn[2] is the last valid element, and Cnn[3] throws
		/// IndexOutOfRangeException because span indexing is bounds-checked against the length of 3
		/// given here.
		/// </summary>
		public Span<byte> Cnn
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => MemoryMarshal.CreateSpan(ref _cnn[0], 3);
		}



		/// <summary>
		/// Byte pass-through. The next several byte properties (Xldf, Xldi and the X-prefixed ones
		/// further down) share this shape and keep no rule of their own beyond the 0 to 255 range
		/// of the type.
		/// </summary>
		public byte Xldf
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => _xldf;
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			set => _xldf = value;
		}



		public byte Xldi
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => _xldi;
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			set => _xldi = value;
		}



		/// <summary>
		/// A two-byte view. The struct gives these two bytes no numeric meaning or byte order, so a
		/// caller that wants a number has to combine them itself, for example with
		/// BinaryPrimitives.
		/// </summary>
		public Span<byte> Crc
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => MemoryMarshal.CreateSpan(ref _crc[0], 2);
		}



		/// <summary>
		/// Stores a ushort, so values run from 0 to 65535. Values above that need an explicit cast,
		/// which wraps in an unchecked context: (ushort)70000 stores 4464, because 70000 minus
		/// 65536 is 4464.
		/// </summary>
		public ushort Nac
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => _nac;
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			set => _nac = value;
		}



		/// <summary>
		/// A three-byte view. Lpo, Lso and Lsi are all three bytes long, so Lpo.CopyTo(Lso) copies
		/// all three bytes without throwing. Copying into a shorter view, such as Crc, would throw.
		/// </summary>
		public Span<byte> Lpo
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => MemoryMarshal.CreateSpan(ref _lpo[0], 3);
		}



		public Span<byte> Lso
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => MemoryMarshal.CreateSpan(ref _lso[0], 3);
		}



		public Span<byte> Lsi
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => MemoryMarshal.CreateSpan(ref _lsi[0], 3);
		}



		/// <summary>
		/// First of eight bool views over _df1. Property Df1_n passes the mask 1 &lt;&lt; n, so
		/// Df1_0 uses 1 and Df1_7 uses 128. The getter forwards to IsSet and the setter to Set with
		/// that mask and the assigned value. How the bit is tested or changed is left entirely to
		/// the flag field's type.
		/// </summary>
		public bool Df1_0
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => _df1.IsSet(1);
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			set => _df1.Set(1, value);
		}

		/// <summary>
		/// Mask 2, that is 1 &lt;&lt; 1. Each mask in a group must be a single, distinct bit. A
		/// value such as 3 would tie this property to two bits and make it overlap Df1_0.
		/// </summary>
		public bool Df1_1
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => _df1.IsSet(2);
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			set => _df1.Set(2, value);
		}

		public bool Df1_2
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => _df1.IsSet(4);
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			set => _df1.Set(4, value);
		}

		public bool Df1_3
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => _df1.IsSet(8);
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			set => _df1.Set(8, value);
		}

		/// <summary>
		/// Mask 16, that is 1 &lt;&lt; 4. Setting Df1_4 = true hands (16, true) to _df1.Set, which
		/// targets that bit only.
		/// </summary>
		public bool Df1_4
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => _df1.IsSet(16);
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			set => _df1.Set(16, value);
		}

		public bool Df1_5
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => _df1.IsSet(32);
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			set => _df1.Set(32, value);
		}

		public bool Df1_6
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => _df1.IsSet(64);
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			set => _df1.Set(64, value);
		}

		/// <summary>
		/// Mask 128, that is 1 &lt;&lt; 7. The eight masks 1 through 128 add up to 255, so this
		/// group covers each of the low eight bits exactly once.
		/// </summary>
		public bool Df1_7
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => _df1.IsSet(128);
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			set => _df1.Set(128, value);
		}



		public byte Xslf
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => _xslf;
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			set => _xslf = value;
		}



		/// <summary>
		/// A 32-byte view over _res2. Writing the whole block at once, for example with a 32-byte
		/// source and CopyTo, replaces every byte in one call.
		/// </summary>
		public Span<byte> Res2
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => MemoryMarshal.CreateSpan(ref _res2[0], 32);
		}



		public Span<byte> Lcn
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => MemoryMarshal.CreateSpan(ref _lcn[0], 3);
		}



		/// <summary>
		/// A 10-byte view. Like the other views, it is recreated on every read, so holding the span
		/// and reading again later sees any writes made in between through either route.
		/// </summary>
		public Span<byte> Res3
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => MemoryMarshal.CreateSpan(ref _res3[0], 10);
		}



		public byte Sln
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => _sln;
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			set => _sln = value;
		}



		public byte Pln
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => _pln;
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			set => _pln = value;
		}



		/// <summary>
		/// A two-byte view over _res3a, separate from the 10-byte Res3 above. Its length is its own
		/// literal and does not follow from Res3.
		/// </summary>
		public Span<byte> Res3a
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => MemoryMarshal.CreateSpan(ref _res3a[0], 2);
		}



		public byte Cil
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => _cil;
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			set => _cil = value;
		}



		public byte Aadc
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => _aadc;
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			set => _aadc = value;
		}



		/// <summary>
		/// A 169-byte view, the longest in this part. Its literal is the one most worth checking
		/// against the field declaration when either changes, since a longer literal would reach
		/// past the field without any error from CreateSpan.
		/// </summary>
		public Span<byte> Res4
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => MemoryMarshal.CreateSpan(ref _res4[0], 169);
		}



		/// <summary>
		/// A 24-byte view. Cba.SequenceEqual(other) compares all 24 bytes, and a 24-byte source
		/// copied in with CopyTo fills it exactly.
		/// </summary>
		public Span<byte> Cba
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => MemoryMarshal.CreateSpan(ref _cba[0], 24);
		}



		public Span<byte> Res5
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => MemoryMarshal.CreateSpan(ref _res5[0], 4);
		}



		public byte Xgaf
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => _xgaf;
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			set => _xgaf = value;
		}



		public byte Xbfn
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => _xbfn;
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			set => _xbfn = value;
		}



		public byte Xblf
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => _xblf;
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			set => _xblf = value;
		}



		public byte Xifn
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => _xifn;
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			set => _xifn = value;
		}



		public byte Xbfnro
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => _xbfnro;
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			set => _xbfnro = value;
		}



		public byte Xblfro
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => _xblfro;
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			set => _xblfro = value;
		}



		/// <summary>
		/// A two-byte view. Ndasl and Ndapl below each have their own two-byte field, and each
		/// property builds a new span on every read.
		/// </summary>
		public Span<byte> Ndasl
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => MemoryMarshal.CreateSpan(ref _ndasl[0], 2);
		}



		public Span<byte> Ndapl
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => MemoryMarshal.CreateSpan(ref _ndapl[0], 2);
		}



		public byte Sct
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => _sct;
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			set => _sct = value;
		}



		public byte Mcp
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => _mcp;
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			set => _mcp = value;
		}



		public Span<byte> Oir
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => MemoryMarshal.CreateSpan(ref _oir[0], 2);
		}



		public byte Sgi
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => _sgi;
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			set => _sgi = value;
		}



		public byte Rfc
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => _rfc;
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			set => _rfc = value;
		}



		/// <summary>
		/// A two-byte view, built the same way as Ndasl and Ndapl but over the separate _nda field.
		/// </summary>
		public Span<byte> Nda
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => MemoryMarshal.CreateSpan(ref _nda[0], 2);
		}



		/// <summary>
		/// A 28-byte view. The neighbouring Cbb and Cbs are 20 and 8 bytes, so data moved between
		/// these three needs an explicit Slice, because CopyTo into a shorter view throws.
		/// </summary>
		public Span<byte> Cbn
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => MemoryMarshal.CreateSpan(ref _cbn[0], 28);
		}



		public Span<byte> Cbb
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => MemoryMarshal.CreateSpan(ref _cbb[0], 20);
		}



		/// <summary>
		/// An eight-byte view, the shortest of the three Cb-prefixed views. Cbs[7] is its last
		/// valid index.
		/// </summary>
		public Span<byte> Cbs
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => MemoryMarshal.CreateSpan(ref _cbs[0], 8);
		}



		public byte Nls
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => _nls;
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			set => _nls = value;
		}



		public byte Gcfit
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => _gcfit;
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			set => _gcfit = value;
		}



		public byte Gcfdt
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => _gcfdt;
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			set => _gcfdt = value;
		}



		public byte Gcfos
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => _gcfos;
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			set => _gcfos = value;
		}



		public byte Gcfd
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => _gcfd;
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			set => _gcfd = value;
		}



		public byte Tor
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => _tor;
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			set => _tor = value;
		}



		/// <summary>
		/// A three-byte view. Like the other three-byte members, it can be compared with
		/// SequenceEqual against any of them, since the lengths match.
		/// </summary>
		public Span<byte> Lsr
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => MemoryMarshal.CreateSpan(ref _lsr[0], 3);
		}



		public byte Apd
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => _apd;
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			set => _apd = value;
		}



		public byte Ral
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => _ral;
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			set => _ral = value;
		}



		public byte Aps
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => _aps;
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			set => _aps = value;
		}



		public byte Isi
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => _isi;
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			set => _isi = value;
		}



		/// <summary>
		/// Bool views over _flg1, built on the same scheme as the Df1 group. Flg1_n uses mask 1
		/// &lt;&lt; n, from 1 for Flg1_0 up to 128 for Flg1_7.
		/// </summary>
		public bool Flg1_0
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => _flg1.IsSet(1);
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			set => _flg1.Set(1, value);
		}

		public bool Flg1_1
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => _flg1.IsSet(2);
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			set => _flg1.Set(2, value);
		}

		public bool Flg1_2
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => _flg1.IsSet(4);
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			set => _flg1.Set(4, value);
		}

		public bool Flg1_3
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => _flg1.IsSet(8);
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			set => _flg1.Set(8, value);
		}

		public bool Flg1_4
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => _flg1.IsSet(16);
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			set => _flg1.Set(16, value);
		}

		/// <summary>
		/// Mask 32, that is 1 &lt;&lt; 5. Assigning false passes (32, false) to _flg1.Set. Whether
		/// the other seven bits stay as they are depends on that Set call, not on this property.
		/// </summary>
		public bool Flg1_5
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => _flg1.IsSet(32);
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			set => _flg1.Set(32, value);
		}

		public bool Flg1_6
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => _flg1.IsSet(64);
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			set => _flg1.Set(64, value);
		}

		public bool Flg1_7
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => _flg1.IsSet(128);
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			set => _flg1.Set(128, value);
		}



		/// <summary>
		/// A ushort pass-through. Bpd, Bppd and Bphd are separate fields, each ranging from 0 to
		/// 65535, and none of them is derived from another in this code.
		/// </summary>
		public ushort Bpd
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => _bpd;
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			set => _bpd = value;
		}



		public ushort Bppd
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => _bppd;
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			set => _bppd = value;
		}



		public ushort Bphd
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => _bphd;
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			set => _bphd = value;
		}



		public byte Giap
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => _giap;
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			set => _giap = value;
		}



		public byte Sst
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => _sst;
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			set => _sst = value;
		}



		public byte Ist
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => _ist;
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			set => _ist = value;
		}



		public byte Rst
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => _rst;
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			set => _rst = value;
		}



		public byte Qst
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => _qst;
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			set => _qst = value;
		}



		public byte Oast
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => _oast;
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			set => _oast = value;
		}



		public byte Dnst
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => _dnst;
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			set => _dnst = value;
		}



		/// <summary>
		/// Bool views over _flg5, masks 1 through 128 for Flg5_0 through Flg5_7. Reading one of
		/// them never changes any other.
		/// </summary>
		public bool Flg5_0
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => _flg5.IsSet(1);
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			set => _flg5.Set(1, value);
		}

		public bool Flg5_1
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => _flg5.IsSet(2);
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			set => _flg5.Set(2, value);
		}

		public bool Flg5_2
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => _flg5.IsSet(4);
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			set => _flg5.Set(4, value);
		}

		public bool Flg5_3
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => _flg5.IsSet(8);
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			set => _flg5.Set(8, value);
		}

		public bool Flg5_4
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => _flg5.IsSet(16);
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			set => _flg5.Set(16, value);
		}

		public bool Flg5_5
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => _flg5.IsSet(32);
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			set => _flg5.Set(32, value);
		}

		public bool Flg5_6
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => _flg5.IsSet(64);
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			set => _flg5.Set(64, value);
		}

		public bool Flg5_7
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => _flg5.IsSet(128);
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			set => _flg5.Set(128, value);
		}



		/// <summary>
		/// A ushort pass-through for _gtt. An increment such as Gtt++ at 65535 wraps to 0 in an
		/// unchecked context, because the property reads, adds one, casts back to ushort and
		/// writes.
		/// </summary>
		public ushort Gtt
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => _gtt;
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			set => _gtt = value;
		}



		public byte Gcfon
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => _gcfon;
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			set => _gcfon = value;
		}



		/// <summary>
		/// A three-byte view. Lgbnm, Lsbnr, Lgrcn and Lgrtn below are each three bytes long over
		/// their own fields.
		/// </summary>
		public Span<byte> Lgbnm
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => MemoryMarshal.CreateSpan(ref _lgbnm[0], 3);
		}



		public Span<byte> Lsbnr
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => MemoryMarshal.CreateSpan(ref _lsbnr[0], 3);
		}



		public byte Cnst
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => _cnst;
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			set => _cnst = value;
		}



		public byte Rqst
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => _rqst;
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			set => _rqst = value;
		}



		public byte Post
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => _post;
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			set => _post = value;
		}



		public byte Grnst
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => _grnst;
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			set => _grnst = value;
		}



		public byte Grtns
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => _grtns;
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			set => _grtns = value;
		}



		public Span<byte> Lgrcn
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => MemoryMarshal.CreateSpan(ref _lgrcn[0], 3);
		}



		public Span<byte> Lgrtn
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => MemoryMarshal.CreateSpan(ref _lgrtn[0], 3);
		}



		public byte Xwanif
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => _xwanif;
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			set => _xwanif = value;
		}



		public byte Xpofn
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => _xpofn;
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			set => _xpofn = value;
		}



		public byte Xpoifn
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => _xpoifn;
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			set => _xpoifn = value;
		}



		public byte Xpolfn
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => _xpolfn;
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			set => _xpolfn = value;
		}



		public byte Xsplfn
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => _xsplfn;
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			set => _xsplfn = value;
		}



		public byte Xsplif
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => _xsplif;
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			set => _xsplif = value;
		}



		/// <summary>
		/// A 15-byte view. Sdid[14] is the last valid index, and a source longer than 15 bytes
		/// makes CopyTo throw ArgumentException.
		/// </summary>
		public Span<byte> Sdid
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => MemoryMarshal.CreateSpan(ref _sdid[0], 15);
		}



		public Span<byte> Lcc
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => MemoryMarshal.CreateSpan(ref _lcc[0], 3);
		}



		public byte Nolpi
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => _nolpi;
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			set => _nolpi = value;
		}



		/// <summary>
		/// A 35-byte view over _res6, the second longest reserved-style block after Res4's 169
		/// bytes. It is handled the same way as the other spans.
		/// </summary>
		public Span<byte> Res6
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => MemoryMarshal.CreateSpan(ref _res6[0], 35);
		}



		public byte Ngfno
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => _ngfno;
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			set => _ngfno = value;
		}



		/// <summary>
		/// A ushort pass-through. It sits between the byte property Ngfno and the ushort Jhfno, and
		/// each property reads and writes only its own field.
		/// </summary>
		public ushort Ngono
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => _ngono;
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			set => _ngono = value;
		}



		public ushort Jhfno
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => _jhfno;
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			set => _jhfno = value;
		}



		public byte Asiz
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => _asiz;
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			set => _asiz = value;
		}



		public byte Opsac
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => _opsac;
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			set => _opsac = value;
		}



		/// <summary>
		/// A two-byte view over _kitlt. Two bytes is the same length as Crc, Lcr and the
		/// Nda-prefixed views, so CopyTo works between any of them.
		/// </summary>
		public Span<byte> Kitlt
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => MemoryMarshal.CreateSpan(ref _kitlt[0], 2);
		}



		/// <summary>
		/// Bool views over _flg12, masks 1 through 128 for Flg12_0 through Flg12_7. They follow the
		/// same forwarding to IsSet and Set as the other flag groups.
		/// </summary>
		public bool Flg12_0
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => _flg12.IsSet(1);
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			set => _flg12.Set(1, value);
		}

		public bool Flg12_1
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => _flg12.IsSet(2);
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			set => _flg12.Set(2, value);
		}

		public bool Flg12_2
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => _flg12.IsSet(4);
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			set => _flg12.Set(4, value);
		}

		public bool Flg12_3
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => _flg12.IsSet(8);
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			set => _flg12.Set(8, value);
		}

		public bool Flg12_4
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => _flg12.IsSet(16);
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			set => _flg12.Set(16, value);
		}

		public bool Flg12_5
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => _flg12.IsSet(32);
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			set => _flg12.Set(32, value);
		}

		public bool Flg12_6
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => _flg12.IsSet(64);
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			set => _flg12.Set(64, value);
		}

		public bool Flg12_7
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => _flg12.IsSet(128);
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			set => _flg12.Set(128, value);
		}



		/// <summary>
		/// A three-byte view over _xjci. Unlike the X-prefixed members above, which are single
		/// bytes, this one returns a span.
		/// </summary>
		public Span<byte> Xjci
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => MemoryMarshal.CreateSpan(ref _xjci[0], 3);
		}



		public Span<byte> Lwon
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => MemoryMarshal.CreateSpan(ref _lwon[0], 3);
		}



		/// <summary>
		/// Bool views over _flag8, spelled Flag rather than Flg but built the same way. Flag8_n
		/// uses mask 1 &lt;&lt; n, so Flag8_3 passes 8 and Flag8_6 passes 64.
		/// </summary>
		public bool Flag8_0
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => _flag8.IsSet(1);
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			set => _flag8.Set(1, value);
		}

		public bool Flag8_1
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => _flag8.IsSet(2);
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			set => _flag8.Set(2, value);
		}

		public bool Flag8_2
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => _flag8.IsSet(4);
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			set => _flag8.Set(4, value);
		}

		public bool Flag8_3
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => _flag8.IsSet(8);
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			set => _flag8.Set(8, value);
		}

		public bool Flag8_4
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => _flag8.IsSet(16);
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			set => _flag8.Set(16, value);
		}

		public bool Flag8_5
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => _flag8.IsSet(32);
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			set => _flag8.Set(32, value);
		}

		public bool Flag8_6
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => _flag8.IsSet(64);
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			set => _flag8.Set(64, value);
		}

		public bool Flag8_7
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => _flag8.IsSet(128);
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			set => _flag8.Set(128, value);
		}



		/// <summary>
		/// The only uint in this part, ranging from 0 to 4294967295. Storing a negative int needs a
		/// cast, and (uint)(-1) stores 4294967295 in an unchecked context.
		/// </summary>
		public uint Jobno
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => _jobno;
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			set => _jobno = value;
		}



		/// <summary>
		/// A two-byte view over _lcr, handled the same way as the other two-byte spans.
		/// </summary>
		public Span<byte> Lcr
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => MemoryMarshal.CreateSpan(ref _lcr[0], 2);
		}



		public byte Asf
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => _asf;
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			set => _asf = value;
		}



		/// <summary>
		/// A three-byte view over _lpino, handled the same way as the other three-byte spans.
		/// </summary>
		public Span<byte> Lpino
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => MemoryMarshal.CreateSpan(ref _lpino[0], 3);
		}



		/// <summary>
		/// Bool views over _flg6, masks 1 through 128. Setting Flg6_0 and Flg6_7 to true passes
		/// masks 1 and 128 in two separate Set calls. No property here changes several bits at
		/// once.
		/// </summary>
		public bool Flg6_0
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => _flg6.IsSet(1);
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			set => _flg6.Set(1, value);
		}

		public bool Flg6_1
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => _flg6.IsSet(2);
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			set => _flg6.Set(2, value);
		}

		public bool Flg6_2
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => _flg6.IsSet(4);
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			set => _flg6.Set(4, value);
		}

		public bool Flg6_3
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => _flg6.IsSet(8);
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			set => _flg6.Set(8, value);
		}

		public bool Flg6_4
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => _flg6.IsSet(16);
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			set => _flg6.Set(16, value);
		}

		public bool Flg6_5
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => _flg6.IsSet(32);
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			set => _flg6.Set(32, value);
		}

		public bool Flg6_6
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => _flg6.IsSet(64);
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			set => _flg6.Set(64, value);
		}

		public bool Flg6_7
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => _flg6.IsSet(128);
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			set => _flg6.Set(128, value);
		}



		/// <summary>
		/// Bool views over _df3, built the same way as Df1 but over a separate field. Setting Df3_2
		/// affects _df3 only, not _df1.
		/// </summary>
		public bool Df3_0
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => _df3.IsSet(1);
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			set => _df3.Set(1, value);
		}

		public bool Df3_1
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => _df3.IsSet(2);
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			set => _df3.Set(2, value);
		}

		public bool Df3_2
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => _df3.IsSet(4);
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			set => _df3.Set(4, value);
		}

		public bool Df3_3
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => _df3.IsSet(8);
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			set => _df3.Set(8, value);
		}

		public bool Df3_4
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => _df3.IsSet(16);
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			set => _df3.Set(16, value);
		}

		public bool Df3_5
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => _df3.IsSet(32);
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			set => _df3.Set(32, value);
		}

		public bool Df3_6
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => _df3.IsSet(64);
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			set => _df3.Set(64, value);
		}

		public bool Df3_7
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => _df3.IsSet(128);
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			set => _df3.Set(128, value);
		}



		/// <summary>
		/// A five-byte view over _miv. Miv[4] is the last valid index.
		/// </summary>
		public Span<byte> Miv
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => MemoryMarshal.CreateSpan(ref _miv[0], 5);
		}



		public byte Dspl
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => _dspl;
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			set => _dspl = value;
		}



		public byte Aacr
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => _aacr;
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			set => _aacr = value;
		}



		public byte Aacns
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => _aacns;
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			set => _aacns = value;
		}



		public byte Cspl
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => _cspl;
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			set => _cspl = value;
		}



		public byte Aacs
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => _aacs;
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			set => _aacs = value;
		}



		public byte Aacnr
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => _aacnr;
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			set => _aacnr = value;
		}



		/// <summary>
		/// A 10-byte view. It is the same length as Res3, so Dtx.CopyTo(Res3) copies all 10 bytes.
		/// </summary>
		public Span<byte> Dtx
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => MemoryMarshal.CreateSpan(ref _dtx[0], 10);
		}



		public byte Dsl
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => _dsl;
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			set => _dsl = value;
		}



		/// <summary>
		/// Bool views over _flg2, masks 1 through 128 for Flg2_0 through Flg2_7, forwarded to IsSet
		/// and Set as in the other groups.
		/// </summary>
		public bool Flg2_0
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => _flg2.IsSet(1);
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			set => _flg2.Set(1, value);
		}

		public bool Flg2_1
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => _flg2.IsSet(2);
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			set => _flg2.Set(2, value);
		}

		public bool Flg2_2
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => _flg2.IsSet(4);
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			set => _flg2.Set(4, value);
		}

		public bool Flg2_3
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => _flg2.IsSet(8);
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			set => _flg2.Set(8, value);
		}

		public bool Flg2_4
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => _flg2.IsSet(16);
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			set => _flg2.Set(16, value);
		}

		public bool Flg2_5
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => _flg2.IsSet(32);
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			set => _flg2.Set(32, value);
		}

		public bool Flg2_6
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => _flg2.IsSet(64);
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			set => _flg2.Set(64, value);
		}

		public bool Flg2_7
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => _flg2.IsSet(128);
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			set => _flg2.Set(128, value);
		}



		/// <summary>
		/// A three-byte view over _mmp. Mmp[3] throws IndexOutOfRangeException.
		/// </summary>
		public Span<byte> Mmp
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => MemoryMarshal.CreateSpan(ref _mmp[0], 3);
		}



		/// <summary>
		/// Bool views over _flg4. The four properties from here to the end use masks 1, 2, 4 and 8,
		/// that is 1 &lt;&lt; 0 through 1 &lt;&lt; 3.
		/// </summary>
		public bool Flg4_0
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => _flg4.IsSet(1);
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			set => _flg4.Set(1, value);
		}

		public bool Flg4_1
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => _flg4.IsSet(2);
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			set => _flg4.Set(2, value);
		}

		public bool Flg4_2
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => _flg4.IsSet(4);
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			set => _flg4.Set(4, value);
		}

		/// <summary>
		/// Mask 8, that is 1 &lt;&lt; 3. Setting Flg4_3 = true passes (8, true) to _flg4.Set.
		/// </summary>
		public bool Flg4_3
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => _flg4.IsSet(8);
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			set => _flg4.Set(8, value);
		}
	}
}
