using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
	#region DDL
	/*

		-- ECP - ECONS ( ECONOMIC CUSTOMERS ) ------------------------------------

		s1				ecpsln		KEY	--	listing user should be in ecpu
		n4				ecpcus		KEY	--

		s1				ecpsite		KEY	--
		s1				ecptyp		KEY	--
		s15				ecpref		NOU	-- kept for compatibility
		s1				ecpacc		NOU	-- kept for compatibility

	*/
	#endregion

	[StructLayout(LayoutKind.Explicit, Size = 64)]
	internal struct TXAC_ECP0
	{
			// listing user should be in ecpu
		[FieldOffset(0)] private byte _sln;
		public byte Sln {
			get => _sln;
			set => _sln = value;
		}

		// cusac or econ ref
		[FieldOffset(1)] private uint _cusac;
		public uint Cusac {
			get => _cusac;
			set => _cusac = value;
		}

		// site
		[FieldOffset(5)] private byte _site;
		public byte Site {
			get => _site;
			set => _site = value;
		}

		// type C=cus / E=econs
		[FieldOffset(6)] private byte _typ;
		public byte Typ {
			get => _typ;
			set => _typ = value;
		}

		[StructLayout(LayoutKind.Sequential, Size = 15)]
		[UnsafeValueType]
		public struct RefBuffer
		{
			public byte FixedElementField;
		}
		
		// kept for compatibility
		[FieldOffset(7)] private RefBuffer _ref;
		public Span<byte> Ref => MemoryMarshal.CreateSpan(ref _ref.FixedElementField, 15);

		// kept for compatibility
		[FieldOffset(22)] private byte _access;
		public byte Access {
			get => _access;
			set => _access = value;
		}

		[StructLayout(LayoutKind.Sequential, Size = 41)]
		[UnsafeValueType]
		public struct Sp1Buffer
		{
			public byte FixedElementField;
		}

		/// <summary>
		/// Padding fills the rest of the record, since 23 + 41 = 64.
		/// </summary>
		[FieldOffset(23)] private Sp1Buffer _sp1;
		public Span<byte> Sp1 => MemoryMarshal.CreateSpan(ref _sp1.FixedElementField, 41);


	}
}
