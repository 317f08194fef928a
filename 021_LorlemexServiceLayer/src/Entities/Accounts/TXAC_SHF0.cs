/*
 * A fixed 1024-byte record holding a 32-bit FieldID, three type bytes, a 50-byte Name, two flag
 * bytes, a 50-byte PromptHelp, a 16-bit TxtLen, four one-byte Rbar settings and a 32-bit Sequence.
 * These named fields occupy bytes 0 to 119, and Sp1 pads the rest. Scalars are get/set properties,
 * byte blocks are spans over this instance's own memory, and single flag bits are bool properties.
 */
using Lorlemex.Kernel.Datatypes;
using System;
using System.Runtime.InteropServices;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
	[StructLayout(LayoutKind.Explicit, Size = 1024)]
	internal unsafe struct TXAC_SHF0
	{
		[FieldOffset(0)]
		private uint _fieldID;

		[FieldOffset(4)]
		private byte _objectType;

		[FieldOffset(5)]
		private byte _dataType;

		[FieldOffset(6)]
		private byte _toggleType;

		[FieldOffset(7)]
		private fixed byte _name[50];

		[FieldOffset(57)]
		private byte _selectionType;

		/// <summary>
		/// Five bits of _fb1 have properties: masks 1 to 16, as Fb1_0 to Fb1_4. Masks 32, 64 and
		/// 128 have none.
		/// </summary>
		[FieldOffset(58)]
		private byte _fb1;

		/// <summary>
		/// Only mask 1 of _fb2 has a property, Fb2_0.
		/// </summary>
		[FieldOffset(59)]
		private byte _fb2;

		[FieldOffset(60)]
		private fixed byte _promptHelp[50];

		/// <summary>
		/// TxtLen is unsigned 16-bit, so it holds 0 to 65535. Nothing in this struct ties it to the
		/// length of Name or PromptHelp.
		/// </summary>
		[FieldOffset(110)]
		private ushort _txtLen;

		[FieldOffset(112)]
		private byte _rbar_col_width;

		[FieldOffset(113)]
		private byte _rbar_rep_width;

		[FieldOffset(114)]
		private byte _rbar_justi;

		[FieldOffset(115)]
		private byte _rbar_format;

		/// <summary>
		/// _sequence at 116 is the last named field and ends at 119. Sp1 takes over from there to
		/// reach the declared size: 120 + 904 = 1024.
		/// </summary>
		[FieldOffset(116)]
		private uint _sequence;

		[FieldOffset(120)]
		private fixed byte _sp1[904];

		public uint FieldID
		{
			get
			{
				return _fieldID;
			}
			set
			{
				_fieldID = value;
			}
		}

		public byte ObjectType
		{
			get
			{
				return _objectType;
			}
			set
			{
				_objectType = value;
			}
		}

		public byte DataType
		{
			get
			{
				return _dataType;
			}
			set
			{
				_dataType = value;
			}
		}

		public byte ToggleType
		{
			get
			{
				return _toggleType;
			}
			set
			{
				_toggleType = value;
			}
		}

		/// <summary>
		/// Name is a fixed 50-byte window. Copying a shorter value in leaves the rest of the 50
		/// bytes as they were, and a longer value throws.
		/// </summary>
		public Span<byte> Name
		{
			get
			{
				return MemoryMarshal.CreateSpan(ref _name[0], 50);
			}
		}

		public byte SelectionType
		{
			get
			{
				return _selectionType;
			}
			set
			{
				_selectionType = value;
			}
		}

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

		public Span<byte> PromptHelp
		{
			get
			{
				return MemoryMarshal.CreateSpan(ref _promptHelp[0], 50);
			}
		}

		public ushort TxtLen
		{
			get
			{
				return _txtLen;
			}
			set
			{
				_txtLen = value;
			}
		}

		public byte Rbar_col_width
		{
			get
			{
				return _rbar_col_width;
			}
			set
			{
				_rbar_col_width = value;
			}
		}

		public byte Rbar_rep_width
		{
			get
			{
				return _rbar_rep_width;
			}
			set
			{
				_rbar_rep_width = value;
			}
		}

		public byte Rbar_justi
		{
			get
			{
				return _rbar_justi;
			}
			set
			{
				_rbar_justi = value;
			}
		}

		public byte Rbar_format
		{
			get
			{
				return _rbar_format;
			}
			set
			{
				_rbar_format = value;
			}
		}

		public uint Sequence
		{
			get
			{
				return _sequence;
			}
			set
			{
				_sequence = value;
			}
		}

		public Span<byte> Sp1
		{
			get
			{
				return MemoryMarshal.CreateSpan(ref _sp1[0], 904);
			}
		}
	}
}
