/*
 * Lays out a 64-byte record at explicit offsets, including two overlays where nested structs share
 * the same bytes. Byte buffers come out as spans over the record's storage, while the uint and
 * byte fields copy in and out through plain properties. The field u holds either the 10-byte Aref
 * or the smaller cus view, and ar holds either the 24-byte rel view or the 7-byte abs view.
 * Nothing in these types records which view is in use, so callers must pick the right one
 * themselves.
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
	[StructLayout(LayoutKind.Explicit, Size = 64)]
	internal unsafe struct TXAC_DFD0
	{
		#region Struct Fields

		[FieldOffset(0)]
		private fixed byte _dfref[10];
		/// <summary>
		/// The uint starts at byte 10, which is not on a four-byte boundary. Explicit layout allows
		/// this, and it keeps the record packed to 64 bytes.
		/// </summary>
		[FieldOffset(10)]
		private uint _perno;
		[FieldOffset(14)]
		private fixed byte _stkref[10];
		[FieldOffset(24)]
		private byte _dtyp;
		/// <summary>
		/// u covers bytes 25 to 34 and ar covers bytes 35 to 58, which leaves the 5 bytes of Sp1 to
		/// reach 64.
		/// </summary>
		[FieldOffset(25)] public TXAC_DFD0_U u;
		[FieldOffset(35)] public TXAC_DFD0_AR ar;
		[FieldOffset(59)]
		private fixed byte _sp1[5];

		#endregion Struct Fields

		#region Properties

		public Span<byte> Dfref => MemoryMarshal.CreateSpan(ref _dfref[0], 10);
		public uint Perno { get => _perno; set => _perno = value; }
		public Span<byte> Stkref => MemoryMarshal.CreateSpan(ref _stkref[0], 10);
		public byte Dtyp { get => _dtyp; set => _dtyp = value; }
		public Span<byte> Sp1 => MemoryMarshal.CreateSpan(ref _sp1[0], 5);

		#endregion Properties

		[StructLayout(LayoutKind.Explicit, Size = 10)]
		public unsafe struct TXAC_DFD0_U
		{
			#region Fields

			[FieldOffset(0)]
			private fixed byte _aref[10];
			/// <summary>
			/// cus overlays the first 6 bytes of Aref: Grp is byte 0, Sln is byte 1 and Cusac is
			/// bytes 2 to 5. Setting Cusac therefore overwrites Aref[2..6], and Aref[6..10] stays
			/// as it was.
			/// </summary>
			[FieldOffset(0)] public TXAC_DFD0_U_CUS cus;

			#endregion

			#region Properties

			public Span<byte> Aref => MemoryMarshal.CreateSpan(ref _aref[0], 10);

			#endregion

			#region Structs

			[StructLayout(LayoutKind.Explicit, Size = 6)]
			public struct TXAC_DFD0_U_CUS
			{
				[FieldOffset(0)]
				private byte _grp;
				[FieldOffset(1)]
				private byte _sln;
				[FieldOffset(2)]
				private uint _cusac;

				public byte Grp { get => _grp; set => _grp = value; }
				public byte Sln { get => _sln; set => _sln = value; }
				public uint Cusac { get => _cusac; set => _cusac = value; }
			}
			#endregion
		}

		/// <summary>
		/// Size 24 equals rel's 5 + 6 + 6 + 6 + 1 bytes. abs uses only the first 7 of them.
		/// </summary>
		[StructLayout(LayoutKind.Explicit, Size = 24)]
		public struct TXAC_DFD0_AR
		{
			#region Structs

			[StructLayout(LayoutKind.Explicit, Size = 24)]
			public unsafe struct TXAC_DFD0_AR_REL
			{
				#region Fields

				[FieldOffset(0)]
				private fixed byte _hqty[5];
				[FieldOffset(5)]
				private fixed byte _cqty[6];
				[FieldOffset(11)]
				private fixed byte _wqty[6];
				[FieldOffset(17)]
				private fixed byte _aqty[6];
				[FieldOffset(23)]
				private byte _flg;

				#endregion

				#region Properties

				public Span<byte> Hqty => MemoryMarshal.CreateSpan(ref _hqty[0], 5);
				public Span<byte> Cqty => MemoryMarshal.CreateSpan(ref _cqty[0], 6);
				public Span<byte> Wqty => MemoryMarshal.CreateSpan(ref _wqty[0], 6);
				public Span<byte> Aqty => MemoryMarshal.CreateSpan(ref _aqty[0], 6);
				/// <summary>
				/// Each Flg_n passes mask 1 &lt;&lt; n to Bit, so Flg_0 uses 1 and Flg_7 uses 128,
				/// all within the flag byte at offset 23.
				/// </summary>
				public bool Flg_0 { get => Bit.IsSet(_flg, 1); set => Bit.Set(ref _flg, 1, value); }
				public bool Flg_1 { get => Bit.IsSet(_flg, 2); set => Bit.Set(ref _flg, 2, value); }
				public bool Flg_2 { get => Bit.IsSet(_flg, 4); set => Bit.Set(ref _flg, 4, value); }
				public bool Flg_3 { get => Bit.IsSet(_flg, 8); set => Bit.Set(ref _flg, 8, value); }
				public bool Flg_4 { get => Bit.IsSet(_flg, 16); set => Bit.Set(ref _flg, 16, value); }
				public bool Flg_5 { get => Bit.IsSet(_flg, 32); set => Bit.Set(ref _flg, 32, value); }
				public bool Flg_6 { get => Bit.IsSet(_flg, 64); set => Bit.Set(ref _flg, 64, value); }
				public bool Flg_7 { get => Bit.IsSet(_flg, 128); set => Bit.Set(ref _flg, 128, value); }

				#endregion
			}

			[StructLayout(LayoutKind.Explicit, Size = 7)]
			public unsafe struct TXAC_DFD0_AR_ABS
			{
				#region Fields

				[FieldOffset(0)]
				private fixed byte _eqty[6];
				[FieldOffset(6)]
				private byte _flg;

				#endregion

				#region Properties

				public Span<byte> Eqty => MemoryMarshal.CreateSpan(ref _eqty[0], 6);
				public bool Flg_0 { get => Bit.IsSet(_flg, 1); set => Bit.Set(ref _flg, 1, value); }
				public bool Flg_1 { get => Bit.IsSet(_flg, 2); set => Bit.Set(ref _flg, 2, value); }
				public bool Flg_2 { get => Bit.IsSet(_flg, 4); set => Bit.Set(ref _flg, 4, value); }
				public bool Flg_3 { get => Bit.IsSet(_flg, 8); set => Bit.Set(ref _flg, 8, value); }
				public bool Flg_4 { get => Bit.IsSet(_flg, 16); set => Bit.Set(ref _flg, 16, value); }
				public bool Flg_5 { get => Bit.IsSet(_flg, 32); set => Bit.Set(ref _flg, 32, value); }
				public bool Flg_6 { get => Bit.IsSet(_flg, 64); set => Bit.Set(ref _flg, 64, value); }
				public bool Flg_7 { get => Bit.IsSet(_flg, 128); set => Bit.Set(ref _flg, 128, value); }

				#endregion
			}

			#endregion

			#region Fields

			/// <summary>
			/// abs and rel start at the same byte. abs.Eqty overlaps all of Hqty plus Cqty[0], and
			/// abs's flag byte is Cqty[1], so writing one view changes the other. rel's flag byte
			/// at offset 23 lies outside abs entirely.
			/// </summary>
			[FieldOffset(0)] public TXAC_DFD0_AR_ABS abs;
			[FieldOffset(0)] public TXAC_DFD0_AR_REL rel;

			#endregion
		}

	}
}
