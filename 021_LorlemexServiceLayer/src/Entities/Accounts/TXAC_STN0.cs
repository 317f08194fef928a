using System;
using System.Runtime.InteropServices;
using Lorlemex.Kernel.Datatypes;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
	[StructLayout(LayoutKind.Explicit, Size = 128)]
	internal unsafe struct TXAC_STN0
	{
		/// Doc.-Nr. (number part)
		[FieldOffset(0)]
		private fixed byte _doc[6];
		/// Type of entry
		[FieldOffset(6)]
		private byte _typ;
		/// (Spare title)
		[FieldOffset(7)]
		private  byte _sp1;
		/// Net Amt or r.e.
		[FieldOffset(8)]
		private fixed byte _net[5];
		/// Document date
		[FieldOffset(13)]
		private  Date2 _dat;
		/// Sales representative
		[FieldOffset(16)]
		private  ushort _sac;
		/// VAT registration number
		[FieldOffset(18)]
		private fixed byte _vat[5];
		/// Flag "Invoice rejected" in OP KE5B
		[FieldOffset(23)]
		private fixed byte _sp2[2];
		/// Business unit
		[FieldOffset(25)]
		private fixed byte _bno[2];
		/// Internal reference document
		[FieldOffset(27)]
		private fixed byte _iref[4];
		/// Foreign Currency Key (ISO Code)
		[FieldOffset(31)]
		private fixed byte _aap[5];
		/// Document description
		[FieldOffset(36)]
		private fixed byte _des[15];
		/// Exchange rate
		[FieldOffset(51)]
		private fixed byte _xrt[4];
		/// Industry sector
		[FieldOffset(55)]
		private byte _sp3;
		/// Statistical date
		[FieldOffset(56)]
		private fixed byte _sda[5];
		/// Direct posting (Deb.Acct for 9 posting)
		[FieldOffset(61)]
		private byte _dpd;
		/// Due On (Net Amt)
		[FieldOffset(62)]
		private  byte _due;
		/// Status flags
		[FieldOffset(63)]
		private  byte _flg;
		/// Payment ref. No.
		[FieldOffset(64)]
		private fixed byte _pnr[5];
		/// Dest. account
		[FieldOffset(69)]
		private fixed byte _deb[5];
		/// Transaction User ID
		[FieldOffset(74)]
		private uint _tuid;
		/// Time of trans- action 3205=TZONS
		[FieldOffset(78)]
		private  Clock _tclk;
		/// Your reference
		[FieldOffset(85)]
		private fixed byte _docref[20];
		/// Internal text entry
		[FieldOffset(105)]
		private fixed byte _intref[6];
		/// Spare fields, 128 Bytes TOTAL
		[FieldOffset(111)]
		private fixed byte _sp4[3];
		/// Base cost acct.
		[FieldOffset(114)]
		private fixed byte _bsp[5];
		/// Above Base Cost
		[FieldOffset(119)]
		private fixed byte _ava[5];
		/// Pointer doc.no in Package
		[FieldOffset(124)]
		private  uint _ptrnt;

		/// Doc.-Nr. (number part)
		public Span<Byte> Doc { get { return MemoryMarshal.CreateSpan(ref _doc[0], 6); } }
		/// Type of entry
		public  byte Typ { get => _typ; set => _typ = value; }
		/// (Spare title)
		public  byte Sp1 { get => _sp1; set => _sp1 = value; }
		/// Net Amt or r.e.
		public Span<byte> Net { get { return MemoryMarshal.CreateSpan(ref _net[0], 5); } }
		/// Document date
		public  Date2 Dat { get => _dat; set => _dat = value; }
		/// Sales representative
		public ushort Sac { get => _sac; set => _sac = value; }
		/// VAT registration number
		public Span<byte> Vat { get { return MemoryMarshal.CreateSpan(ref _vat[0], 5); } }
		/// Flag "Invoice rejected" in OP KE5B
		public Span<byte> Sp2 { get { return MemoryMarshal.CreateSpan(ref _sp2[0], 2); } }
		/// Business unit
		public Span<byte> Bno { get { return MemoryMarshal.CreateSpan(ref _bno[0], 2); } }
		/// Internal reference document
		public Span<byte> Iref { get { return MemoryMarshal.CreateSpan(ref _iref[0], 4); } }
		/// Foreign Currency Key (ISO Code)
		public Span<byte> Aap { get { return MemoryMarshal.CreateSpan(ref _aap[0], 5); } }
		/// Document description
		public Span<byte> Des { get { return MemoryMarshal.CreateSpan(ref _des[0], 15); } }
		/// Exchange rate
		public Span<byte> Xrt { get { return MemoryMarshal.CreateSpan(ref _xrt[0], 4); } }
		/// Industry sector
		public  byte Sp3 { get => _sp3; set => _sp3 = value; }
		/// Statistical date
		public Span<byte> Sda { get { return MemoryMarshal.CreateSpan(ref _sda[0], 5); } }
		/// Direct posting (Deb.Acct for 9 posting)
		public  byte Dpd { get => _dpd; set => _dpd = value; }
		/// Due On (Net Amt)
		public  byte Due { get => _due; set => _due = value; }
		/// Status flags
		public  bool Flg_0 { get => Bit.IsSet(_flg, 1L); set =>  Bit.Set(ref _flg, 1L, value); }
		/// Status flags
		public  bool Flg_1 { get => Bit.IsSet(_flg, 2L); set =>  Bit.Set(ref _flg, 2L, value); }
		/// Status flags
		public  bool Flg_2 { get => Bit.IsSet(_flg, 4L); set => Bit.Set(ref _flg, 4L, value); }
		/// Status flags
		public  bool Flg_3 { get => Bit.IsSet(_flg, 8L); set => Bit.Set(ref _flg, 8L, value); }
		/// Status flags
		public bool Flg_4 { get => Bit.IsSet(_flg, 16L); set => Bit.Set(ref _flg, 16L, value); }
		/// Status flags
		public bool Flg_7 { get => Bit.IsSet(_flg, 128L); set => Bit.Set(ref _flg, 128L, value); }
		/// Payment ref. No.
		public Span<byte> Pnr { get { return MemoryMarshal.CreateSpan(ref _pnr[0], 5); } }
		/// Dest. account
		public Span<byte> Deb { get { return MemoryMarshal.CreateSpan(ref _deb[0], 5); } }
		/// Transaction User ID
		public uint Tuid { get => _tuid; set => _tuid = value; }
		/// Time of trans- action 3205=TZONS
		public  Clock Tclk { get=>_tclk; set=>_tclk =value; }
		/// Your reference
		public Span<byte> Docref { get { return MemoryMarshal.CreateSpan(ref _docref[0], 20); } }
		/// Internal text entry
		public Span<byte> Intref { get { return MemoryMarshal.CreateSpan(ref _intref[0], 6); } }
		/// Spare fields, 128 Bytes TOTAL
		public Span<byte> Sp4 { get { return MemoryMarshal.CreateSpan(ref _sp4[0], 3); } }
		/// Base cost acct.
		public Span<byte> Bsp { get { return MemoryMarshal.CreateSpan(ref _bsp[0], 5); } }
		/// Above Base Cost
		public Span<byte> Ava { get { return MemoryMarshal.CreateSpan(ref _ava[0], 5); } }
		/// Pointer doc.no in Package
		public uint Ptrnt { get=>_ptrnt;set=>_ptrnt=value; }



	}


}
