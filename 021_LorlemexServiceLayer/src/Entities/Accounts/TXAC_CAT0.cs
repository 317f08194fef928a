/*
 * Defines a 32-byte fixed-layout record of twenty-two independent single-byte values at offsets 0
 * through 21, followed by ten reserved bytes at offsets 22 through 31. Each byte has a plain
 * property that reads or writes its field directly, with no checks. The reserved tail is reachable
 * only as a span over the struct's own storage.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
	/// <summary>
	/// Explicit offsets plus Size = 32 pin the layout byte for byte. The runtime adds no padding
	/// and does not reorder fields, so each value sits at its stated offset when the struct is
	/// overlaid on, or copied to, a 32-byte buffer.
	/// </summary>
	[StructLayout(LayoutKind.Explicit, Size = 32)]
	internal unsafe struct TXAC_CAT0
	{
		[FieldOffset(0)] private byte _ame;
		[FieldOffset(1)] private byte _bme;
		[FieldOffset(2)] private byte _cme;
		[FieldOffset(3)] private byte _dme;
		[FieldOffset(4)] private byte _eme;
		[FieldOffset(5)] private byte _fme;
		[FieldOffset(6)] private byte _gme;
		[FieldOffset(7)] private byte _hme;
		[FieldOffset(8)] private byte _ime;
		[FieldOffset(9)] private byte _jme;
		[FieldOffset(10)] private byte _kme;
		[FieldOffset(11)] private byte _lme;
		[FieldOffset(12)] private byte _mme;
		[FieldOffset(13)] private byte _nme;
		[FieldOffset(14)] private byte _ome;
		[FieldOffset(15)] private byte _pme;
		[FieldOffset(16)] private byte _qme;
		[FieldOffset(17)] private byte _rme;
		[FieldOffset(18)] private byte _sme;
		[FieldOffset(19)] private byte _tme;
		[FieldOffset(20)] private byte _ume;
		[FieldOffset(21)] private byte _vme;
		/// <summary>
		/// Ten bytes starting at offset 22 end exactly at 32 (22 + 10), so the declared fields fill
		/// the whole record.
		/// </summary>
		[FieldOffset(22)] private fixed byte _sp1[10];
		
		public byte Ame
		{
			get => _ame;
			set => _ame = value;
		}
		
		public byte Bme
		{
			get => _bme;
			set => _bme = value;
		}
		
		public byte Cme
		{
			get => _cme;
			set => _cme = value;
		}
		
		public byte Dme
		{
			get => _dme;
			set => _dme = value;
		}
		
		public byte Eme
		{
			get => _eme;
			set => _eme = value;
		}
		
		public byte Fme
		{
			get => _fme;
			set => _fme = value;
		}
		
		public byte Gme
		{
			get => _gme;
			set => _gme = value;
		}
		
		public byte Hme
		{
			get => _hme;
			set => _hme = value;
		}
		
		public byte Ime
		{
			get => _ime;
			set => _ime = value;
		}
		
		public byte Jme
		{
			get => _jme;
			set => _jme = value;
		}
		
		public byte Kme
		{
			get => _kme;
			set => _kme = value;
		}
		
		public byte Lme
		{
			get => _lme;
			set => _lme = value;
		}
		
		public byte Mme
		{
			get => _mme;
			set => _mme = value;
		}
		
		public byte Nme
		{
			get => _nme;
			set => _nme = value;
		}
		
		public byte Ome
		{
			get => _ome;
			set => _ome = value;
		}
		
		public byte Pme
		{
			get => _pme;
			set => _pme = value;
		}
		
		public byte Qme
		{
			get => _qme;
			set => _qme = value;
		}
		
		public byte Rme
		{
			get => _rme;
			set => _rme = value;
		}
		
		public byte Sme
		{
			get => _sme;
			set => _sme = value;
		}
		
		public byte Tme
		{
			get => _tme;
			set => _tme = value;
		}
		
		public byte Ume
		{
			get => _ume;
			set => _ume = value;
		}
		
		public byte Vme
		{
			get => _vme;
			set => _vme = value;
		}

		/// <summary>
		/// The span aliases bytes 22 to 31 of this instance, so writes through it change the
		/// struct, and taken from a copy it changes only that copy. Index 10 or beyond throws.
		/// </summary>
		public Span<byte> Sp1 => MemoryMarshal.CreateSpan(ref this._sp1[0], 10);
	}
}
