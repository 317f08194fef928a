/*
 * Overlays a fixed 64-byte record: two 6-byte byte fields, a 32-bit number at offset 12 and 48
 * spare bytes filling offsets 16 to 63, so the offsets plus sizes add up exactly to the declared
 * struct size.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
	/// <summary>
	/// ODBC-Datentypen für das Softwaremodul Faktura-Modul
	/// </summary>
	[StructLayout(LayoutKind.Explicit, Size = 64)]
	internal unsafe struct TXAC_DRI0
	{
		#region Vorgangsnummer

		[FieldOffset(0)]
		private DelnoBuffer _delno;

		/// <summary>
		/// Lieferscheinnummer
		/// </summary>
		public Span<byte> Delno => MemoryMarshal.CreateSpan(ref _delno.FixedElementField, 6);

		/// <summary>
		/// Size = 6 pads this one-byte struct to six bytes, and the Delno span relies on that
		/// padding because it reads six bytes starting at FixedElementField.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Size = 6)]
		[UnsafeValueType]
		public struct DelnoBuffer
		{
			public byte FixedElementField;
		}

		[FieldOffset(6)]
		private OrdnoBuffer _ordno;

		/// <summary>
		/// Fakturanummer
		/// </summary>
		public Span<byte> Ordno => MemoryMarshal.CreateSpan(ref _ordno.FixedElementField, 6);

		[StructLayout(LayoutKind.Sequential, Size = 6)]
		[UnsafeValueType]
		public struct OrdnoBuffer
		{
			public byte FixedElementField;
		}

		#endregion

		/// <summary>
		/// Starts right after the two 6-byte buffers (6 + 6 = 12).
		/// </summary>
		[FieldOffset(12)]
		private uint _iid;
		/// <summary>
		/// Gewerblicher Kunde
		/// </summary>
		public uint Iid
		{
			get => this._iid;
			set => this._iid = value;
		}

		[FieldOffset(16)]
		private Sp1Buffer _sp1;

		/// <summary>
		/// Sp1 - reserved for future expansion
		/// </summary>
		public Span<byte> Sp1 => MemoryMarshal.CreateSpan(ref _sp1.FixedElementField, 48);

		[StructLayout(LayoutKind.Sequential, Size = 48)]
		[UnsafeValueType]
		public struct Sp1Buffer
		{
			public byte FixedElementField;
		}
	}
}
