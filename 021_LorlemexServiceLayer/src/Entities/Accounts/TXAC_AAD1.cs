/*
 * Defines a 1024-byte record whose fields sit at fixed byte offsets and are reached through
 * properties. Fixed byte buffers come back as Span<byte> views onto the struct's own storage.
 * Single bytes, UInt16, Date2 and Clock fields are plain get/set pairs. Four flag bytes are split
 * into one boolean property per bit. No property converts, trims or validates anything, so callers
 * read and write raw bytes and decide how text is encoded and padded inside each buffer.
 */
using System;
using System.Runtime.InteropServices;
using Lorlemex.Kernel;
using Lorlemex.Kernel.Datatypes;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
#pragma warning disable CS0169
#pragma warning disable CS0414
	#region TXAC_AAD1

	/// <summary>
	/// The size is pinned at 1024, and every field has an explicit offset. The fields are packed
	/// back to back with no alignment gaps, so the byte positions stay exactly as written whatever
	/// the field types. Moving or resizing one field means shifting every later offset and
	/// shrinking _sp2 by the same amount.
	/// </summary>
	[StructLayout(LayoutKind.Explicit, Size = 1024)]
	internal unsafe struct TXAC_AAD1
	{
		/// <summary>
		/// Each buffer's length here must match the length passed to CreateSpan in its property.
		/// For example, _adref covers 0–9 and _no starts at 10.
		/// </summary>
		[FieldOffset(0)] private fixed byte _adref[10];
		[FieldOffset(10)] private fixed byte _no[4];
		[FieldOffset(14)] private fixed byte _cont[20];
		[FieldOffset(34)] private fixed byte _telno[20];
		[FieldOffset(54)] private fixed byte _extn[10];
		[FieldOffset(64)] private fixed byte _faxno[20];
		[FieldOffset(84)] private fixed byte _ftit[25];
		[FieldOffset(109)] private fixed byte _fornm[20];
		[FieldOffset(129)] private fixed byte _secnm[20];
		[FieldOffset(149)] private fixed byte _surnm[20];
		[FieldOffset(169)] private byte _ojobtp;
		[FieldOffset(170)] private byte _styp;
		[FieldOffset(171)] private byte _dtyp;
		[FieldOffset(172)] private byte _atyp;
		[FieldOffset(173)] private fixed byte _fdelmin[4];
		[FieldOffset(177)] private fixed byte _sp1[6];
		/// <summary>
		/// The offsets leave three bytes for each Date2: 183, 186 and then 189. The same three-byte
		/// step repeats for _tpsd, _fpsd and _mpsd at 451, 454 and 457.
		/// </summary>
		[FieldOffset(183)] private Date2 _joind;
		[FieldOffset(186)] private Date2 _leftd;
		/// <summary>
		/// These four UInt16 fields start at odd offsets (189, 191, 193, 195) and take two bytes
		/// each, ending at 196 before _mobil at 197.
		/// </summary>
		[FieldOffset(189)] private UInt16 _agrp1;
		[FieldOffset(191)] private UInt16 _agrp2;
		[FieldOffset(193)] private UInt16 _agrp3;
		[FieldOffset(195)] private UInt16 _agrp4;
		[FieldOffset(197)] private fixed byte _mobil[20];
		[FieldOffset(217)] private fixed byte _email[100];
		[FieldOffset(317)] private byte _pcm;
		[FieldOffset(318)] private byte _flg;
		[FieldOffset(319)] private fixed byte _note1[45];
		[FieldOffset(364)] private fixed byte _note2[45];
		[FieldOffset(409)] private fixed byte _epass[16];
		[FieldOffset(425)] private fixed byte _salut[25];
		[FieldOffset(450)] private byte _secur;
		[FieldOffset(451)] private Date2 _tpsd;
		[FieldOffset(454)] private Date2 _fpsd;
		[FieldOffset(457)] private Date2 _mpsd;
		[FieldOffset(460)] private byte _flg2;
		[FieldOffset(461)] private fixed byte _climit[4];
		[FieldOffset(465)] private fixed byte _rlimit[4];
		[FieldOffset(469)] private fixed byte _jobtp[40];
		[FieldOffset(509)] private byte _flg3;
		[FieldOffset(510)] private byte _flg4;
		[FieldOffset(511)] private fixed byte _epassword[128];
		[FieldOffset(639)] private byte _hash;
		/// <summary>
		/// The Clock value starts at 640, and the next field begins at 647, so the layout gives it
		/// seven bytes.
		/// </summary>
		[FieldOffset(640)] private Clock _sync_required;
		/// <summary>
		/// This filler runs from 647 to 1023, because 647 + 377 = 1024. It must shrink if any field
		/// is added before it, or the record would outgrow the declared size.
		/// </summary>
		[FieldOffset(647)] private fixed byte _sp2[377];

		/// <summary>
		/// CreateSpan takes a reference to the first element of the fixed buffer, so the span
		/// points into this instance's bytes rather than into a copy. Writing through it changes
		/// the record in place. If the struct itself was copied first, only that copy changes. The
		/// span is exactly the buffer length, here 10, so indexing past it throws.
		/// </summary>
		public Span<byte> Adref => MemoryMarshal.CreateSpan<byte>(ref this._adref[0], 10);
		public Span<byte> No => MemoryMarshal.CreateSpan<byte>(ref this._no[0], 4);
		public Span<byte> Cont => MemoryMarshal.CreateSpan<byte>(ref this._cont[0], 20);
		public Span<byte> Telno => MemoryMarshal.CreateSpan<byte>(ref this._telno[0], 20);
		public Span<byte> Extn => MemoryMarshal.CreateSpan<byte>(ref this._extn[0], 10);
		public Span<byte> Faxno => MemoryMarshal.CreateSpan<byte>(ref this._faxno[0], 20);
		public Span<byte> Ftit => MemoryMarshal.CreateSpan<byte>(ref this._ftit[0], 25);
		public Span<byte> Fornm => MemoryMarshal.CreateSpan<byte>(ref this._fornm[0], 20);
		public Span<byte> Secnm => MemoryMarshal.CreateSpan<byte>(ref this._secnm[0], 20);
		public Span<byte> Surnm => MemoryMarshal.CreateSpan<byte>(ref this._surnm[0], 20);
		/// <summary>
		/// Single-byte fields are stored and returned as raw values, with no range check on what is
		/// written.
		/// </summary>
		public byte Ojobtp { get => _ojobtp; set => _ojobtp = value; }
		public byte Styp { get => _styp; set => _styp = value; }
		public byte Dtyp { get => _dtyp; set => _dtyp = value; }
		public byte Atyp { get => _atyp; set => _atyp = value; }
		public Span<byte> Fdelmin => MemoryMarshal.CreateSpan<byte>(ref this._fdelmin[0], 4);
		public Span<byte> Sp1 => MemoryMarshal.CreateSpan<byte>(ref this._sp1[0], 6);
		public Date2 Joind { get => _joind; set => _joind = value; }
		public Date2 Leftd { get => _leftd; set => _leftd = value; }
		public UInt16 Agrp1 { get => _agrp1; set => _agrp1 = value; }
		public UInt16 Agrp2 { get => _agrp2; set => _agrp2 = value; }
		public UInt16 Agrp3 { get => _agrp3; set => _agrp3 = value; }
		public UInt16 Agrp4 { get => _agrp4; set => _agrp4 = value; }
		public Span<byte> Mobil => MemoryMarshal.CreateSpan<byte>(ref this._mobil[0], 20);
		public Span<byte> Email => MemoryMarshal.CreateSpan<byte>(ref this._email[0], 100);
		public byte Pcm { get => _pcm; set => _pcm = value; }
		/// <summary>
		/// Each Flg_n property passes a one-bit mask to Bit.IsSet or Bit.Set on the shared _flg
		/// byte. For example, Flg_2 uses 0b00000100, which is bit 2. All eight properties act on
		/// the same byte, so setting one must leave the others alone for the record to stay
		/// consistent.
		/// </summary>
		public bool Flg_0 { get => Bit.IsSet(_flg, 0b00000001); set => Bit.Set(ref _flg, 0b00000001, value); }
		public bool Flg_1 { get => Bit.IsSet(_flg, 0b00000010); set => Bit.Set(ref _flg, 0b00000010, value); }
		public bool Flg_2 { get => Bit.IsSet(_flg, 0b00000100); set => Bit.Set(ref _flg, 0b00000100, value); }
		public bool Flg_3 { get => Bit.IsSet(_flg, 0b00001000); set => Bit.Set(ref _flg, 0b00001000, value); }
		public bool Flg_4 { get => Bit.IsSet(_flg, 0b00010000); set => Bit.Set(ref _flg, 0b00010000, value); }
		public bool Flg_5 { get => Bit.IsSet(_flg, 0b00100000); set => Bit.Set(ref _flg, 0b00100000, value); }
		public bool Flg_6 { get => Bit.IsSet(_flg, 0b01000000); set => Bit.Set(ref _flg, 0b01000000, value); }
		public bool Flg_7 { get => Bit.IsSet(_flg, 0b10000000); set => Bit.Set(ref _flg, 0b10000000, value); }
		public Span<byte> Note1 => MemoryMarshal.CreateSpan<byte>(ref this._note1[0], 45);
		public Span<byte> Note2 => MemoryMarshal.CreateSpan<byte>(ref this._note2[0], 45);
		public Span<byte> Epass => MemoryMarshal.CreateSpan<byte>(ref this._epass[0], 16);
		public Span<byte> Salut => MemoryMarshal.CreateSpan<byte>(ref this._salut[0], 25);
		public byte Secur { get => _secur; set => _secur = value; }
		public Date2 Tpsd { get => _tpsd; set => _tpsd = value; }
		public Date2 Fpsd { get => _fpsd; set => _fpsd = value; }
		public Date2 Mpsd { get => _mpsd; set => _mpsd = value; }
		/// <summary>
		/// These properties apply the same one-bit masks to _flg2, bits 0 through 7.
		/// </summary>
		public bool Flg2_0 { get => Bit.IsSet(_flg2, 0b00000001); set => Bit.Set(ref _flg2, 0b00000001, value); }
		public bool Flg2_1 { get => Bit.IsSet(_flg2, 0b00000010); set => Bit.Set(ref _flg2, 0b00000010, value); }
		public bool Flg2_2 { get => Bit.IsSet(_flg2, 0b00000100); set => Bit.Set(ref _flg2, 0b00000100, value); }
		public bool Flg2_3 { get => Bit.IsSet(_flg2, 0b00001000); set => Bit.Set(ref _flg2, 0b00001000, value); }
		public bool Flg2_4 { get => Bit.IsSet(_flg2, 0b00010000); set => Bit.Set(ref _flg2, 0b00010000, value); }
		public bool Flg2_5 { get => Bit.IsSet(_flg2, 0b00100000); set => Bit.Set(ref _flg2, 0b00100000, value); }
		public bool Flg2_6 { get => Bit.IsSet(_flg2, 0b01000000); set => Bit.Set(ref _flg2, 0b01000000, value); }
		public bool Flg2_7 { get => Bit.IsSet(_flg2, 0b10000000); set => Bit.Set(ref _flg2, 0b10000000, value); }
		public Span<byte> Climit => MemoryMarshal.CreateSpan<byte>(ref this._climit[0], 4);
		public Span<byte> Rlimit => MemoryMarshal.CreateSpan<byte>(ref this._rlimit[0], 4);
		public Span<byte> Jobtp => MemoryMarshal.CreateSpan<byte>(ref this._jobtp[0], 40);
		/// <summary>
		/// Same pattern on _flg3, covering all eight bits.
		/// </summary>
		public bool Flg3_0 { get => Bit.IsSet(_flg3, 0b00000001); set => Bit.Set(ref _flg3, 0b00000001, value); }
		public bool Flg3_1 { get => Bit.IsSet(_flg3, 0b00000010); set => Bit.Set(ref _flg3, 0b00000010, value); }
		public bool Flg3_2 { get => Bit.IsSet(_flg3, 0b00000100); set => Bit.Set(ref _flg3, 0b00000100, value); }
		public bool Flg3_3 { get => Bit.IsSet(_flg3, 0b00001000); set => Bit.Set(ref _flg3, 0b00001000, value); }
		public bool Flg3_4 { get => Bit.IsSet(_flg3, 0b00010000); set => Bit.Set(ref _flg3, 0b00010000, value); }
		public bool Flg3_5 { get => Bit.IsSet(_flg3, 0b00100000); set => Bit.Set(ref _flg3, 0b00100000, value); }
		public bool Flg3_6 { get => Bit.IsSet(_flg3, 0b01000000); set => Bit.Set(ref _flg3, 0b01000000, value); }
		public bool Flg3_7 { get => Bit.IsSet(_flg3, 0b10000000); set => Bit.Set(ref _flg3, 0b10000000, value); }
		/// <summary>
		/// Only bits 0 to 4 of _flg4 have properties. The masks stop at 0b00010000, so bits 5–7 of
		/// this byte are reachable only by reading the raw record bytes.
		/// </summary>
		public bool Flg4_0 { get => Bit.IsSet(_flg4, 0b00000001); set => Bit.Set(ref _flg4, 0b00000001, value); }
		public bool Flg4_1 { get => Bit.IsSet(_flg4, 0b00000010); set => Bit.Set(ref _flg4, 0b00000010, value); }
		public bool Flg4_2 { get => Bit.IsSet(_flg4, 0b00000100); set => Bit.Set(ref _flg4, 0b00000100, value); }
		public bool Flg4_3 { get => Bit.IsSet(_flg4, 0b00001000); set => Bit.Set(ref _flg4, 0b00001000, value); }
		public bool Flg4_4 { get => Bit.IsSet(_flg4, 0b00010000); set => Bit.Set(ref _flg4, 0b00010000, value); }
		/// <summary>
		/// This 128-byte buffer runs from 511 to 638, directly before the single byte _hash at 639.
		/// </summary>
		public Span<byte> Epassword => MemoryMarshal.CreateSpan<byte>(ref this._epassword[0], 128);
		public byte Hash { get => _hash; set => _hash = value; }
		public Clock Sync_required { get => _sync_required; set => _sync_required = value; }
		/// <summary>
		/// Exposes the trailing filler as a writable span like any other buffer, so callers can
		/// read or clear it.
		/// </summary>
		public Span<byte> Sp2 => MemoryMarshal.CreateSpan<byte>(ref this._sp2[0], 377);
	}

	#endregion
#pragma warning restore CS0169
#pragma warning restore CS0414
}
