/*
 * A fixed 64-byte record holding a 10-byte Ref block, small scalars, two flag bytes and a Date2
 * value at explicit offsets. Scalars and Date2 are get/set properties, and byte blocks are spans
 * over this instance. Each flag bit has its own bool property, named by byte and bit index.
 */
using Lorlemex.Kernel.Datatypes;
using System;
using System.Runtime.InteropServices;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
	[StructLayout(LayoutKind.Explicit, Size = 64)]
	internal unsafe struct TXAC_SES0
	{
		[FieldOffset(0)]
		private fixed byte _ref[10];

		[FieldOffset(10)]
		private byte _site;

		[FieldOffset(11)]
		private uint _ebg;

		[FieldOffset(15)]
		private byte _fb1;

		[FieldOffset(16)]
		private fixed byte _edis[2];

		[FieldOffset(18)]
		private byte _fb2;

		/// <summary>
		/// Date2 is given only bytes 19 to 21, because Sp1 starts at 22. A Date2 larger than three
		/// bytes would overlap Sp1.
		/// </summary>
		[FieldOffset(19)]
		private Date2 _pubfrom;

		[FieldOffset(22)]
		private fixed byte _sp1[42];

		/// <summary>
		/// Writing through this span edits the record in place, but only when it is taken from the
		/// instance itself and not from a copy.
		/// </summary>
		public Span<byte> Ref
		{
			get
			{
				return MemoryMarshal.CreateSpan(ref _ref[0], 10);
			}
		}

		public byte Site
		{
			get
			{
				return _site;
			}
			set
			{
				_site = value;
			}
		}

		public uint Ebg
		{
			get
			{
				return _ebg;
			}
			set
			{
				_ebg = value;
			}
		}

		/// <summary>
		/// Fb1_n uses mask 2 to the power n. Fb1_0 is 1 and Fb1_7 is 128, so all eight bits of _fb1
		/// are covered.
		/// </summary>
		public bool Fb1_0
		{
			get
			{
				return _fb1.IsSet(1L);
			}
			set
			{
				_fb1.Set(1L, value);
			}
		}

		public bool Fb1_1
		{
			get
			{
				return _fb1.IsSet(2L);
			}
			set
			{
				_fb1.Set(2L, value);
			}
		}

		public bool Fb1_2
		{
			get
			{
				return _fb1.IsSet(4L);
			}
			set
			{
				_fb1.Set(4L, value);
			}
		}

		public bool Fb1_3
		{
			get
			{
				return _fb1.IsSet(8L);
			}
			set
			{
				_fb1.Set(8L, value);
			}
		}

		public bool Fb1_4
		{
			get
			{
				return _fb1.IsSet(16L);
			}
			set
			{
				_fb1.Set(16L, value);
			}
		}

		public bool Fb1_5
		{
			get
			{
				return _fb1.IsSet(32L);
			}
			set
			{
				_fb1.Set(32L, value);
			}
		}

		public bool Fb1_6
		{
			get
			{
				return _fb1.IsSet(64L);
			}
			set
			{
				_fb1.Set(64L, value);
			}
		}

		public bool Fb1_7
		{
			get
			{
				return _fb1.IsSet(128L);
			}
			set
			{
				_fb1.Set(128L, value);
			}
		}

		public Span<byte> Edis
		{
			get
			{
				return MemoryMarshal.CreateSpan(ref _edis[0], 2);
			}
		}

		/// <summary>
		/// _fb2 has properties only for masks 1, 2, 4 and 8. Its upper four bits have none.
		/// </summary>
		public bool Fb2_0
		{
			get
			{
				return _fb2.IsSet(1L);
			}
			set
			{
				_fb2.Set(1L, value);
			}
		}

		public bool Fb2_1
		{
			get
			{
				return _fb2.IsSet(2L);
			}
			set
			{
				_fb2.Set(2L, value);
			}
		}

		public bool Fb2_2
		{
			get
			{
				return _fb2.IsSet(4L);
			}
			set
			{
				_fb2.Set(4L, value);
			}
		}

		public bool Fb2_3
		{
			get
			{
				return _fb2.IsSet(8L);
			}
			set
			{
				_fb2.Set(8L, value);
			}
		}

		public Date2 Pubfrom
		{
			get
			{
				return _pubfrom;
			}
			set
			{
				_pubfrom = value;
			}
		}

		public Span<byte> Sp1
		{
			get
			{
				return MemoryMarshal.CreateSpan(ref _sp1[0], 42);
			}
		}
	}
}
