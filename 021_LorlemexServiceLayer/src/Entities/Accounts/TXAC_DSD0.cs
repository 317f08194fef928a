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
	internal unsafe struct TXAC_DSD0
	{
		/// <summary>
		/// Des holds 30 bytes, flag byte 30, Evar 31-34, flag byte 35, Svar 36-39 and spare 40-127.
		/// </summary>
		[FieldOffset(0)]
		private DesBuffer _des;

		/// <summary>
		/// Steuersatzbezeichnung
		/// </summary>
		public Span<byte> Des => MemoryMarshal.CreateSpan(ref _des.FixedElementField, 30);

		[StructLayout(LayoutKind.Sequential, Size = 30)]
		[UnsafeValueType]
		public struct DesBuffer
		{
			public byte FixedElementField;
		}

		/// <summary>
		/// Each Flg_n property reads and writes one bit of this byte through Bit, with Flg_0 as 0x1
		/// up to Flg_7 as 0x80; all eight bits are in use.
		/// </summary>
		[FieldOffset(30)]
		private byte _flg;
		/// <summary>
		/// Flag: Steuersatz gleich für Ein- und Ausgangssteuer
		/// </summary>
		public bool Flg_0
		{
			get => Bit.IsSet(this._flg, 0x1);
			set => Bit.Set(ref this._flg, 0x1, value);
		}
		/// <summary>
		/// Flag: Steuersatz nicht mehr für Eingangssteuer verwenden
		/// </summary>
		public bool Flg_1
		{
			get => Bit.IsSet(this._flg, 0x2);
			set => Bit.Set(ref this._flg, 0x2, value);
		}
		/// <summary>
		/// Flag: Steuersatz nicht mehr für Ausgangssteuer verwenden
		/// </summary>
		public bool Flg_2
		{
			get => Bit.IsSet(this._flg, 0x4);
			set => Bit.Set(ref this._flg, 0x4, value);
		}
		/// <summary>
		/// Flag: Steuersatz nur für 'Kleinmengenregelung'
		/// </summary>
		public bool Flg_3
		{
			get => Bit.IsSet(this._flg, 0x8);
			set => Bit.Set(ref this._flg, 0x8, value);
		}
		/// <summary>
		/// Flag: Steuersatz mit fester Zuordnung zu einem bestimmten Sachkonto
		/// </summary>
		public bool Flg_4
		{
			get => Bit.IsSet(this._flg, 0x10);
			set => Bit.Set(ref this._flg, 0x10, value);
		}
		/// <summary>
		/// Flag: Steuersatz für die Berechnung der Steuer wird von der
		/// </summary>
		public bool Flg_5
		{
			get => Bit.IsSet(this._flg, 0x20);
			set => Bit.Set(ref this._flg, 0x20, value);
		}
		/// <summary>
		/// Flag: 
		/// '1' Steuersatz für die Berechnung der Steuer wird von der
		/// </summary>
		public bool Flg_6
		{
			get => Bit.IsSet(this._flg, 0x40);
			set => Bit.Set(ref this._flg, 0x40, value);
		}
		/// <summary>
		/// Flag: gleichbleibender Steuersatz bzw. Staffelsatz
		/// </summary>
		public bool Flg_7
		{
			get => Bit.IsSet(this._flg, 0x80);
			set => Bit.Set(ref this._flg, 0x80, value);
		}

		/// <summary>
		/// Evar sits at odd offset 31 without alignment padding; explicit layout places it exactly
		/// there and it ends at 34, just before _fb2.
		/// </summary>
		[FieldOffset(31)]
		private uint _evar;
		/// <summary>
		/// Konstanter Steuersatz bzw. 1. Staffelsatz
		/// </summary>
		public uint Evar
		{
			get => this._evar;
			set => this._evar = value;
		}

		/// <summary>
		/// Fb2 uses only bits 0x1 to 0x20; bits 0x40 and 0x80 have no property here.
		/// </summary>
		[FieldOffset(35)]
		private byte _fb2;
		/// <summary>
		/// Flag: 2. Staffelsatz ist vorhanden
		/// </summary>
		public bool Fb2_0
		{
			get => Bit.IsSet(this._fb2, 0x1);
			set => Bit.Set(ref this._fb2, 0x1, value);
		}
		/// <summary>
		/// Flag: 2. Staffelsatz wird für Brutto-Nettoberechnung verwendet
		/// </summary>
		public bool Fb2_1
		{
			get => Bit.IsSet(this._fb2, 0x2);
			set => Bit.Set(ref this._fb2, 0x2, value);
		}
		/// <summary>
		/// Flag: Roundung/Kleinmengenregelung
		/// _addRoundUp: '0' nach kaufmännischer Art runden
		/// </summary>
		public bool Fb2_2
		{
			get => Bit.IsSet(this._fb2, 0x4);
			set => Bit.Set(ref this._fb2, 0x4, value);
		}
		/// <summary>
		/// Flag: Steuersatz ist aktuell außer Kraft gesetzt (Kleinbetragsrechnung)
		/// </summary>
		public bool Fb2_3
		{
			get => Bit.IsSet(this._fb2, 0x8);
			set => Bit.Set(ref this._fb2, 0x8, value);
		}
		/// <summary>
		/// nur Fremdwährung: Prozentsatz in _preqrTax bezieht sich auf Net*EpcTxtCrc ohne Ausgleichsbeträge
		/// </summary>
		public bool Fb2_4
		{
			get => Bit.IsSet(this._fb2, 0x10);
			set => Bit.Set(ref this._fb2, 0x10, value);
		}
		/// <summary>
		/// nur Fremdwährung: Wechselkurs bezieht sich immer auf 
		/// </summary>
		public bool Fb2_5
		{
			get => Bit.IsSet(this._fb2, 0x20);
			set => Bit.Set(ref this._fb2, 0x20, value);
		}

		/// <summary>
		/// Svar holds the second graduated rate when Fb2_0 is set, as both summaries describe, and
		/// otherwise the constant rate.
		/// </summary>
		[FieldOffset(36)]
		private uint _svar;
		/// <summary>
		/// Konstanter Steuersatz bzw. 2. Staffelsatz
		/// </summary>
		public uint Svar
		{
			get => this._svar;
			set => this._svar = value;
		}

		[FieldOffset(40)]
		private Sp1Buffer _sp1;

		/// <summary>
		/// Sp1 - reserved for future expansion
		/// </summary>
		public Span<byte> Sp1 => MemoryMarshal.CreateSpan(ref _sp1.FixedElementField, 88);

		/// <summary>
		/// 40 + 88 = 128, which matches the struct Size.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Size = 88)]
		[UnsafeValueType]
		public struct Sp1Buffer
		{
			public byte FixedElementField;
		}
	}
}
