/*
 * Overlays a fixed 1024-byte record made of a one-byte type code, three fixed-width byte text
 * fields, a 16-bit value, one flag byte, a 260-byte file name and a spare area. Fields follow each
 * other with no gaps: 1 + 10 + 12 + 60 + 2 + 1 + 260 = 346 bytes of data, and the spare bytes fill
 * offsets 346 to 1023.
 */
using System;
using Lorlemex.Kernel.Datatypes;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
	/// <summary>
	/// ODBC-Datentypen für das Softwaremodul Faktura-Modul
	/// </summary>
	[StructLayout(LayoutKind.Explicit, Size = 1024)]
	internal unsafe struct TXAC_EAS0
	{
		[FieldOffset(0)]
		private byte _type;
		/// <summary>
		/// Belegart
		/// </summary>
		public byte Type
		{
			get => this._type;
			set => this._type = value;
		}

		[FieldOffset(1)]
		private ReferenceBuffer _reference;

		/// <summary>
		/// Matchcode Referenz
		/// </summary>
		public Span<byte> Reference => MemoryMarshal.CreateSpan(ref _reference.FixedElementField, 10);

		/// <summary>
		/// The span over this buffer covers all ten bytes from FixedElementField, so its length
		/// must match Size here or it would reach into the next field.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Size = 10)]
		[UnsafeValueType]
		public struct ReferenceBuffer
		{
			public byte FixedElementField;
		}

		[FieldOffset(11)]
		private XfilenameBuffer _xfilename;

		/// <summary>
		/// Matchcode sort filter
		/// </summary>
		public Span<byte> Xfilename => MemoryMarshal.CreateSpan(ref _xfilename.FixedElementField, 12);

		[StructLayout(LayoutKind.Sequential, Size = 12)]
		[UnsafeValueType]
		public struct XfilenameBuffer
		{
			public byte FixedElementField;
		}

		[FieldOffset(23)]
		private DescriptionBuffer _description;

		/// <summary>
		/// Matchcode, allgemeiner Beschreibungstext
		/// </summary>
		public Span<byte> Description => MemoryMarshal.CreateSpan(ref _description.FixedElementField, 60);

		[StructLayout(LayoutKind.Sequential, Size = 60)]
		[UnsafeValueType]
		public struct DescriptionBuffer
		{
			public byte FixedElementField;
		}

		/// <summary>
		/// Sits at odd offset 83 right after the 60-byte description, so this 16-bit value is not
		/// two-byte aligned.
		/// </summary>
		[FieldOffset(83)]
		private ushort _ttype;
		/// <summary>
		/// Dokumentverkettung: Web-Link Gruppe (z.B. 'Randvordruck,
		/// </summary>
		public ushort Ttype
		{
			get => this._ttype;
			set => this._ttype = value;
		}

		/// <summary>
		/// Only bit 0x1 of this byte has a property; the remaining seven bits have none.
		/// </summary>
		[FieldOffset(85)]
		private byte _flag1;
		/// <summary>
		/// Flag1: Risikoklasse: Dokument wurde vom 
		/// </summary>
		public bool Flag1_0
		{
			get => Bit.IsSet(this._flag1, 0x1);
			set => Bit.Set(ref this._flag1, 0x1, value);
		}

		[FieldOffset(86)]
		private FilenameBuffer _filename;

		/// <summary>
		/// Dateiname
		/// </summary>
		public Span<byte> Filename => MemoryMarshal.CreateSpan(ref _filename.FixedElementField, 260);

		[StructLayout(LayoutKind.Sequential, Size = 260)]
		[UnsafeValueType]
		public struct FilenameBuffer
		{
			public byte FixedElementField;
		}

		/// <summary>
		/// 346 + 678 = 1024, so this area ends exactly at the declared struct size.
		/// </summary>
		[FieldOffset(346)]
		private Sp1Buffer _sp1;

		/// <summary>
		/// Sp1 - reserved for future expansion
		/// </summary>
		public Span<byte> Sp1 => MemoryMarshal.CreateSpan(ref _sp1.FixedElementField, 678);

		[StructLayout(LayoutKind.Sequential, Size = 678)]
		[UnsafeValueType]
		public struct Sp1Buffer
		{
			public byte FixedElementField;
		}
	}
}
