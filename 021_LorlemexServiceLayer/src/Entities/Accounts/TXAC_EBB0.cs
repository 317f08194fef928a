/*
 * Overlays a fixed 256-byte record: two fixed-width byte text fields, two 16-bit window
 * dimensions, a flag byte, a one-byte use code, a 16-bit and a one-byte language value, a 32-bit
 * id and spare bytes. Explicit offsets pack the fields back to back, giving 123 bytes of data plus
 * 133 spare bytes to reach 256. Text fields come out as spans over the record's own storage, so
 * writing through them changes the record bytes in place.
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
	[StructLayout(LayoutKind.Explicit, Size = 256)]
	internal unsafe struct TXAC_EBB0
	{
		[FieldOffset(0)]
		private NameBuffer _name;

		/// <summary>
		/// Firma
		/// </summary>
		public Span<byte> Name => MemoryMarshal.CreateSpan(ref _name.FixedElementField, 40);

		/// <summary>
		/// Size = 40 gives this one-byte struct forty bytes of room, which the Name span covers
		/// starting at FixedElementField.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Size = 40)]
		[UnsafeValueType]
		public struct NameBuffer
		{
			public byte FixedElementField;
		}

		[FieldOffset(40)]
		private DscBuffer _dsc;

		/// <summary>
		/// Freier Matchcode
		/// </summary>
		public Span<byte> Dsc => MemoryMarshal.CreateSpan(ref _dsc.FixedElementField, 70);

		[StructLayout(LayoutKind.Sequential, Size = 70)]
		[UnsafeValueType]
		public struct DscBuffer
		{
			public byte FixedElementField;
		}

		[FieldOffset(110)]
		private ushort _width;
		/// <summary>
		/// Fensterbreite
		/// </summary>
		public ushort Width
		{
			get => this._width;
			set => this._width = value;
		}

		[FieldOffset(112)]
		private ushort _height;
		/// <summary>
		/// Fensterhöhe
		/// </summary>
		public ushort Height
		{
			get => this._height;
			set => this._height = value;
		}

		[FieldOffset(114)]
		private byte _flg1;
		/// <summary>
		/// Flag1: Standardeintrag
		/// </summary>
		public bool Flg1_0
		{
			get => Bit.IsSet(this._flg1, 0x1);
			set => Bit.Set(ref this._flg1, 0x1, value);
		}

		/// <summary>
		/// The use code is one raw byte and the values listed in its summary are not checked here,
		/// so any value from 0 to 255 can be stored.
		/// </summary>
		[FieldOffset(115)]
		private byte _site;
		/// <summary>
		/// Möglicher Einsatz der Adresse 1:Lieferung,2:Rechnung, 3:Lieferung/Rechnung,4:Behörde/Notar
		/// </summary>
		public byte Site
		{
			get => this._site;
			set => this._site = value;
		}

		[FieldOffset(116)]
		private ushort _lang;
		/// <summary>
		/// Sprache
		/// </summary>
		public ushort Lang
		{
			get => this._lang;
			set => this._lang = value;
		}

		[FieldOffset(118)]
		private byte _sln;
		/// <summary>
		/// Sprachenschlüssel
		/// </summary>
		public byte Sln
		{
			get => this._sln;
			set => this._sln = value;
		}

		/// <summary>
		/// At offset 119 this 32-bit value is not four-byte aligned, because the explicit layout
		/// packs it directly after the one-byte Sln.
		/// </summary>
		[FieldOffset(119)]
		private uint _uid;
		/// <summary>
		/// Userid
		/// </summary>
		public uint Uid
		{
			get => this._uid;
			set => this._uid = value;
		}

		[FieldOffset(123)]
		private Sp1Buffer _sp1;

		/// <summary>
		/// Sp1 - reserved for future expansion
		/// </summary>
		public Span<byte> Sp1 => MemoryMarshal.CreateSpan(ref _sp1.FixedElementField, 133);

		[StructLayout(LayoutKind.Sequential, Size = 133)]
		[UnsafeValueType]
		public struct Sp1Buffer
		{
			public byte FixedElementField;
		}
	}
}
