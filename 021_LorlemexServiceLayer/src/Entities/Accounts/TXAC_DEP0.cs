/*
 * Gives a 512-byte record a typed view. Each private buffer sits at an explicit offset and is
 * exposed only as a Span<byte> over the struct's own bytes, so reads and writes go straight into
 * the record with no copying. The buffers fill the whole size with no gaps: 15 + 41 bytes, then
 * four groups of 48 + 48 + 4 bytes (starting at 56, 156, 256 and 356), then 56 bytes, ending
 * exactly at 512.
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
	/// <summary>
	/// Size must stay 512. Changing any buffer's length means moving every later offset by hand,
	/// because explicit layout never shifts fields on its own.
	/// </summary>
	[StructLayout(LayoutKind.Explicit, Size = 512)]
	internal unsafe struct TXAC_DEP0
	{
		#region Struct Fields

		[FieldOffset(0)]
		private fixed byte _des[15];

		[FieldOffset(15)]
		private fixed byte _sp1[41];
		[FieldOffset(56)]
		private fixed byte _pty[48];
		[FieldOffset(104)]
		private fixed byte _ply[48];
		[FieldOffset(152)]
		private fixed byte _pm25[4];
		[FieldOffset(156)]
		private fixed byte _ety[48];
		[FieldOffset(204)]
		private fixed byte _ely[48];
		[FieldOffset(252)]
		private fixed byte _em25[4];
		[FieldOffset(256)]
		private fixed byte _bty[48];
		[FieldOffset(304)]
		private fixed byte _bly[48];
		[FieldOffset(352)]
		private fixed byte _bm25[4];
		[FieldOffset(356)]
		private fixed byte _sty[48];
		[FieldOffset(404)]
		private fixed byte _sly[48];
		[FieldOffset(452)]
		private fixed byte _sm25[4];
		[FieldOffset(456)]
		private fixed byte _sp2[56];

		#endregion Struct Fields

		#region Properties

		/// <summary>
		/// Each span points into the instance the property was called on, so calling it on a copied
		/// struct writes into the copy. The span must not be used after that storage is gone.
		/// </summary>
		public Span<byte> Des => MemoryMarshal.CreateSpan(ref _des[0], 15);
		public Span<byte> Sp1 => MemoryMarshal.CreateSpan(ref _sp1[0], 41);
		public Span<byte> Pty => MemoryMarshal.CreateSpan(ref _pty[0], 48);
		public Span<byte> Ply => MemoryMarshal.CreateSpan(ref _ply[0], 48);
		public Span<byte> Pm25 => MemoryMarshal.CreateSpan(ref _pm25[0], 4);
		public Span<byte> Ety => MemoryMarshal.CreateSpan(ref _ety[0], 48);
		public Span<byte> Ely => MemoryMarshal.CreateSpan(ref _ely[0], 48);
		public Span<byte> Em25 => MemoryMarshal.CreateSpan(ref _em25[0], 4);
		public Span<byte> Bty => MemoryMarshal.CreateSpan(ref _bty[0], 48);
		public Span<byte> Bly => MemoryMarshal.CreateSpan(ref _bly[0], 48);
		public Span<byte> Bm25 => MemoryMarshal.CreateSpan(ref _bm25[0], 4);
		public Span<byte> Sty => MemoryMarshal.CreateSpan(ref _sty[0], 48);
		public Span<byte> Sly => MemoryMarshal.CreateSpan(ref _sly[0], 48);
		public Span<byte> Sm25 => MemoryMarshal.CreateSpan(ref _sm25[0], 4);
		public Span<byte> Sp2 => MemoryMarshal.CreateSpan(ref _sp2[0], 56);

		#endregion Properties

	}
}
