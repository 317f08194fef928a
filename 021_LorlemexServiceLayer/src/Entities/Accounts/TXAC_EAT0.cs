using System;
using Lorlemex.Kernel.Datatypes;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
	/// <summary>
	/// ODBC-Datentypen für das Softwaremodul Faktura-Modul
	/// </summary>
	[StructLayout(LayoutKind.Explicit, Size = 128)]
	internal unsafe struct TXAC_EAT0
	{
		[FieldOffset(0)]
		private DesBuffer _des;

		/// <summary>
		/// Bemerkung
		/// </summary>
		public Span<byte> Des => MemoryMarshal.CreateSpan(ref _des.FixedElementField, 15);

		[StructLayout(LayoutKind.Sequential, Size = 15)]
		[UnsafeValueType]
		public struct DesBuffer
		{
			public byte FixedElementField;
		}

		/// <summary>
		/// Rbsl and Rbcg are single bytes at 15 and 16, directly after the 15-byte Des text.
		/// </summary>
		[FieldOffset(15)]
		private byte _rbsl;
		/// <summary>
		/// Sonderlauf: Rechnungsbasis: aus diesem Güter/Dienstleistungsschlüssel werden die Rechnungssummen gebildet
		/// </summary>
		public byte Rbsl
		{
			get => this._rbsl;
			set => this._rbsl = value;
		}

		[FieldOffset(16)]
		private byte _rbcg;
		/// <summary>
		/// Sonderlauf: Technische Berechnung - Schrittzahl
		/// </summary>
		public byte Rbcg
		{
			get => this._rbcg;
			set => this._rbcg = value;
		}

		[FieldOffset(17)]
		private Sp1Buffer _sp1;

		/// <summary>
		/// Sp1 - reserved for future expansion
		/// </summary>
		public Span<byte> Sp1 => MemoryMarshal.CreateSpan(ref _sp1.FixedElementField, 13);

		/// <summary>
		/// 17 + 13 = 30, which puts the Flag1 byte at offset 30.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Size = 13)]
		[UnsafeValueType]
		public struct Sp1Buffer
		{
			public byte FixedElementField;
		}

		/// <summary>
		/// Flag1_3 is labelled free, but its setter still writes bit 0x8; bits 0x20 to 0x80 have no
		/// property.
		/// </summary>
		[FieldOffset(30)]
		private byte _flag1;
		/// <summary>
		/// Sonderlauf: aktualisiere Preis
		/// </summary>
		public bool Flag1_0
		{
			get => Bit.IsSet(this._flag1, 0x1);
			set => Bit.Set(ref this._flag1, 0x1, value);
		}
		/// <summary>
		/// Sonderlauf: aktualisiere PVP-Preis
		/// </summary>
		public bool Flag1_1
		{
			get => Bit.IsSet(this._flag1, 0x2);
			set => Bit.Set(ref this._flag1, 0x2, value);
		}
		/// <summary>
		/// Sonderlauf: aktualisiere Standardkonto
		/// </summary>
		public bool Flag1_2
		{
			get => Bit.IsSet(this._flag1, 0x4);
			set => Bit.Set(ref this._flag1, 0x4, value);
		}
		/// <summary>
		/// frei
		/// </summary>
		public bool Flag1_3
		{
			get => Bit.IsSet(this._flag1, 0x8);
			set => Bit.Set(ref this._flag1, 0x8, value);
		}
		/// <summary>
		/// Sonderlauf: Text ist änderbar (frei oder nicht)
		/// </summary>
		public bool Flag1_4
		{
			get => Bit.IsSet(this._flag1, 0x10);
			set => Bit.Set(ref this._flag1, 0x10, value);
		}

		[FieldOffset(31)]
		private Sp2Buffer _sp2;

		/// <summary>
		/// frei
		/// </summary>
		public Span<byte> Sp2 => MemoryMarshal.CreateSpan(ref _sp2.FixedElementField, 97);

		/// <summary>
		/// 31 + 97 = 128, the declared size of the struct.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Size = 97)]
		[UnsafeValueType]
		public struct Sp2Buffer
		{
			public byte FixedElementField;
		}
	}
}
