/*
 * Maps a 512-byte record onto typed fields at fixed offsets. Byte buffers are exposed as spans
 * over the record's storage, while numbers, Date2 and Clock values pass through plain get/set
 * properties. Fields are packed with no alignment: the uint Sper starts at byte 71, and the
 * offsets leave 3 bytes for each Date2 and 7 for the Clock. Everything from byte 122 on is the
 * 390-byte Sp1, which fills the record out to 512.
 */
using System;
using System.Runtime.InteropServices;
using Lorlemex.Kernel.Datatypes;

#region ReSharper warnings
#pragma warning disable 169
#pragma warning disable 649
#endregion

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
	[StructLayout(LayoutKind.Explicit, Size = 512)]
	internal unsafe struct TXAC_DFM0
	{
		#region Struct Fields

		[FieldOffset(0)]
		private fixed byte _dfref[10];
		[FieldOffset(10)]
		private fixed byte _des[60];
		[FieldOffset(70)]
		private byte _ptype;
		[FieldOffset(71)]
		private uint _sper;
		[FieldOffset(75)]
		private Date2 _sdate;
		[FieldOffset(78)]
		private Date2 _adat;
		[FieldOffset(81)]
		private Date2 _xdat;
		[FieldOffset(84)]
		private uint _npback;
		[FieldOffset(88)]
		private uint _npfwd;
		[FieldOffset(92)]
		private uint _npxcus;
		[FieldOffset(96)]
		private Date2 _cdat;
		[FieldOffset(99)]
		private fixed byte _cuser[8];
		[FieldOffset(107)]
		private uint _aper;
		/// <summary>
		/// Hclk gets bytes 111 to 117. A Clock wider than 7 bytes would overlap Agper at 118.
		/// </summary>
		[FieldOffset(111)]
		private Clock _hclk;
		[FieldOffset(118)]
		private uint _agper;
		[FieldOffset(122)]
		private fixed byte _sp1[390];

		#endregion Struct Fields

		#region Properties

		public Span<byte> Dfref => MemoryMarshal.CreateSpan(ref _dfref[0], 10);
		public Span<byte> Des => MemoryMarshal.CreateSpan(ref _des[0], 60);
		public byte Ptype { get => _ptype; set => _ptype = value; }
		public uint Sper { get => _sper; set => _sper = value; }
		public Date2 Sdate { get => _sdate; set => _sdate = value; }
		public Date2 Adat { get => _adat; set => _adat = value; }
		public Date2 Xdat { get => _xdat; set => _xdat = value; }
		public uint Npback { get => _npback; set => _npback = value; }
		public uint Npfwd { get => _npfwd; set => _npfwd = value; }
		public uint Npxcus { get => _npxcus; set => _npxcus = value; }
		public Date2 Cdat { get => _cdat; set => _cdat = value; }
		/// <summary>
		/// Cuser is a raw 8-byte span, and nothing here pads, trims or checks its contents.
		/// </summary>
		public Span<byte> Cuser => MemoryMarshal.CreateSpan(ref _cuser[0], 8);
		public uint Aper { get => _aper; set => _aper = value; }
		public Clock Hclk { get => _hclk; set => _hclk = value; }
		public uint Agper { get => _agper; set => _agper = value; }
		public Span<byte> Sp1 => MemoryMarshal.CreateSpan(ref _sp1[0], 390);

		#endregion Properties

	}
}
