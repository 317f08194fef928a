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
	internal unsafe struct TXAC_DRY0
	{
		/// <summary>
		/// The layout is 120 text bytes, 108 spare bytes, then 8 Opid bytes from 228 to 235, and
		/// the scalar fields follow up to 255.
		/// </summary>
		[FieldOffset(0)]
		private CmmntBuffer _cmmnt;

		/// <summary>
		/// Text des Buchungssatzes
		/// </summary>
		public Span<byte> Cmmnt => MemoryMarshal.CreateSpan(ref _cmmnt.FixedElementField, 120);

		[StructLayout(LayoutKind.Sequential, Size = 120)]
		[UnsafeValueType]
		public struct CmmntBuffer
		{
			public byte FixedElementField;
		}

		[FieldOffset(120)]
		private Sp1Buffer _sp1;

		/// <summary>
		/// Sp1 - reserved for future expansion
		/// </summary>
		public Span<byte> Sp1 => MemoryMarshal.CreateSpan(ref _sp1.FixedElementField, 108);

		/// <summary>
		/// 120 + 108 = 228, where Opid starts; a change here moves every later offset.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Size = 108)]
		[UnsafeValueType]
		public struct Sp1Buffer
		{
			public byte FixedElementField;
		}

		[FieldOffset(228)]
		private OpidBuffer _opid;

		/// <summary>
		/// Order-Id, Startregister des importierten Buchungssatzes
		/// </summary>
		public Span<byte> Opid => MemoryMarshal.CreateSpan(ref _opid.FixedElementField, 8);

		[StructLayout(LayoutKind.Sequential, Size = 8)]
		[UnsafeValueType]
		public struct OpidBuffer
		{
			public byte FixedElementField;
		}

		/// <summary>
		/// Lad, Lat and Dat are each given three bytes (236, 239, 242) by the offsets that follow,
		/// so Date2 and Time must not be wider than three bytes or they overlap.
		/// </summary>
		[FieldOffset(236)]
		private Date2 _lad;
		/// <summary>
		/// Buchungsdatum
		/// </summary>
		public Date2 Lad
		{
			get => this._lad;
			set => this._lad = value;
		}

		[FieldOffset(239)]
		private Time _lat;
		/// <summary>
		/// Erfassungszeit
		/// </summary>
		public Time Lat
		{
			get => this._lat;
			set => this._lat = value;
		}

		[FieldOffset(242)]
		private Date2 _dat;
		/// <summary>
		/// Tatsaechliche Zahlung
		/// </summary>
		public Date2 Dat
		{
			get => this._dat;
			set => this._dat = value;
		}

		/// <summary>
		/// Sln takes the single byte at 245, leaving Cac to start at 246.
		/// </summary>
		[FieldOffset(245)]
		private byte _sln;
		/// <summary>
		/// Sprachenschlüssel für Taxtebene
		/// </summary>
		public byte Sln
		{
			get => this._sln;
			set => this._sln = value;
		}

		[FieldOffset(246)]
		private ushort _cac;
		/// <summary>
		/// Fibu Kontenklasse
		/// </summary>
		public ushort Cac
		{
			get => this._cac;
			set => this._cac = value;
		}

		/// <summary>
		/// Ptn at 248 and Ptp at 252 end exactly at byte 256, the declared struct size.
		/// </summary>
		[FieldOffset(248)]
		private uint _ptn;
		/// <summary>
		/// Sammelpartnerkonto
		/// </summary>
		public uint Ptn
		{
			get => this._ptn;
			set => this._ptn = value;
		}

		[FieldOffset(252)]
		private uint _ptp;
		/// <summary>
		/// Letztes Belegdatum (zu ptn)
		/// </summary>
		public uint Ptp
		{
			get => this._ptp;
			set => this._ptp = value;
		}
	}
}
