using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Lorlemex.Kernel.Datatypes;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
	/// <summary>
	/// Represents a TXAC_SAD (default values) row
	/// Stored in account code file.
	/// </summary>
	[StructLayout(LayoutKind.Explicit, Size = 256)]
	internal unsafe struct TXAC_SAD0
	{
		/// <summary>Account code description format size end</summary>
		[FieldOffset(0)]
		private fixed byte _des[15];
        
		/// <summary>VAT code, or blank</summary>
		[FieldOffset(15)]
		private byte _vcd;
        
		/// <summary>Nominal account code number</summary>
		[FieldOffset(16)]
		private ushort _nac;
        
		/// <summary>Stream code</summary>
		[FieldOffset(18)]
		private fixed byte _stc[3];
        
		/// <summary>Status flag</summary>
		/// <remarks>
		/// char  flg;              bit 1 =1 if Report column 2 exists for this Nac/Stc  ("Transactions")
		///                         bit 2 =1 if Report column 3 exists for this Nac/Stc  ("Budget")
		///                         bit 4 =1 if Report column 4 exists for this Nac/Stc  ("Target")
		///                         bit 8 =1 if Report column 5 exists for this Nac/Stc  ("Gross")
		///                         bit 16=1 if Report column 6 exists for this Nac/Stc  ("Nett")
		/// WHERE: movement columns 2,3 and 5,6 = debit and credit movements, and be controlled separately.
		///        Hence 3 is at most a FUTURE field (as there is no need to split up the other budget types).
		///        bit 8 and bit 16 flags need to be linked - which they are, and we cope with this in prog 3.</remarks>
		[FieldOffset(21)]
		private byte _flg;
        
		/// <summary>SIR Credit/debit-meth code.</summary>
		[FieldOffset(22)]
		private byte _cvcd;
        
		/// <summary>SIR Debit method</summary>
		[FieldOffset(23)]
		private byte _dmeth;
        
		/// <summary>SIR Credit/debit vatable perc rate</summary>
		[FieldOffset(24)]
		private fixed byte _dperc[4];
        
		/// <summary>SIR debit ass. bsacc</summary>
		[FieldOffset(28)]
		private ushort _assbs;
        
		/// <summary>SIR debit deposit bsacc</summary>
		[FieldOffset(30)]
		private ushort _depbs;
        
		/// <summary>SIR debit deposit ac1 prno</summary>
		[FieldOffset(32)]
		private ushort _deppl;
        
		/// <summary>SIR debit ass. dcflg chgs by default</summary>
		[FieldOffset(34)]
		private byte _assdc;
        
		/// <summary>SIR debit ass. ccflg chgs by default</summary>
		[FieldOffset(35)]
		private byte _asscc;
        
		/// <summary>Corresponding sales account</summary>
		[FieldOffset(36)]
		private ushort _cosa;
        
		/// <summary>Free for expansion</summary>
		[FieldOffset(38)]
		private fixed byte _sp1[18];
        
		/// <summary>List of 25 sales accounts</summary>
		[FieldOffset(56)]
		private fixed byte _sales[100];
        
		/// <summary>List of 25 cost accounts</summary>
		[FieldOffset(156)]
		private fixed byte _costs[100];
        
		/// <summary>Account code description format size end</summary>
		public Span<byte> Des => MemoryMarshal.CreateSpan(ref _des[0], 15);
        
		/// <summary>VAT code, or blank</summary>
		public byte Vcd
		{
			// A single byte holds the VAT code. "Blank" is whatever byte value the file uses for
			// no code; this property does not check it.
			get => _vcd;
			set => _vcd = value;
		}
        
		/// <summary>Nominal account code number</summary>
		public ushort Nac
		{
			// The ushort at offset 16 is two-byte aligned because the description and VAT code
			// together take exactly 16 bytes.
			get => _nac;
			set => _nac = value;
		}
        
		/// <summary>Stream code</summary>
		public Span<byte> Stc => MemoryMarshal.CreateSpan(ref _stc[0], 3);
        
		/// <summary>Status flag</summary>
		/// char  flg;              bit 1 =1 if Report column 2 exists for this Nac/Stc  ("Transactions")
		///                         bit 2 =1 if Report column 3 exists for this Nac/Stc  ("Budget")
		///                         bit 4 =1 if Report column 4 exists for this Nac/Stc  ("Target")
		///                         bit 8 =1 if Report column 5 exists for this Nac/Stc  ("Gross")
		///                         bit 16=1 if Report column 6 exists for this Nac/Stc  ("Nett")
		/// WHERE: movement columns 2,3 and 5,6 = debit and credit movements, and be controlled separately.
		///        Hence 3 is at most a FUTURE field (as there is no need to split up the other budget types).
		///        bit 8 and bit 16 flags need to be linked - which they are, and we cope with this in prog 3.
		public bool Flg_0
		{
			// The argument 1 matches "bit 1" in the remark, so it is used as a mask value rather
			// than a bit index. This flag marks report column 2.
			get => Bit.IsSet(_flg, 1);
			set => Bit.Set(ref _flg, 1, value);
		}
        
		/// <summary>Status flag</summary>
		/// char  flg;              bit 1 =1 if Report column 2 exists for this Nac/Stc  ("Transactions")
		///                         bit 2 =1 if Report column 3 exists for this Nac/Stc  ("Budget")
		///                         bit 4 =1 if Report column 4 exists for this Nac/Stc  ("Target")
		///                         bit 8 =1 if Report column 5 exists for this Nac/Stc  ("Gross")
		///                         bit 16=1 if Report column 6 exists for this Nac/Stc  ("Nett")
		/// WHERE: movement columns 2,3 and 5,6 = debit and credit movements, and be controlled separately.
		///        Hence 3 is at most a FUTURE field (as there is no need to split up the other budget types).
		///        bit 8 and bit 16 flags need to be linked - which they are, and we cope with this in prog 3.
		public bool Flg_1
		{
			// The mask value 2 marks report column 3. It is read and written independently of the
			// other flags in the same byte.
			get => Bit.IsSet(_flg, 2);
			set => Bit.Set(ref _flg, 2, value);
		}
        
		/// <summary>Status flag</summary>
		/// char  flg;              bit 1 =1 if Report column 2 exists for this Nac/Stc  ("Transactions")
		///                         bit 2 =1 if Report column 3 exists for this Nac/Stc  ("Budget")
		///                         bit 4 =1 if Report column 4 exists for this Nac/Stc  ("Target")
		///                         bit 8 =1 if Report column 5 exists for this Nac/Stc  ("Gross")
		///                         bit 16=1 if Report column 6 exists for this Nac/Stc  ("Nett")
		/// WHERE: movement columns 2,3 and 5,6 = debit and credit movements, and be controlled separately.
		///        Hence 3 is at most a FUTURE field (as there is no need to split up the other budget types).
		///        bit 8 and bit 16 flags need to be linked - which they are, and we cope with this in prog 3.
		public bool Flg_2
		{
			// The mask value 4 marks report column 4.
			get => Bit.IsSet(_flg, 4);
			set => Bit.Set(ref _flg, 4, value);
		}
        
		/// <summary>Status flag</summary>
		/// char  flg;              bit 1 =1 if Report column 2 exists for this Nac/Stc  ("Transactions")
		///                         bit 2 =1 if Report column 3 exists for this Nac/Stc  ("Budget")
		///                         bit 4 =1 if Report column 4 exists for this Nac/Stc  ("Target")
		///                         bit 8 =1 if Report column 5 exists for this Nac/Stc  ("Gross")
		///                         bit 16=1 if Report column 6 exists for this Nac/Stc  ("Nett")
		/// WHERE: movement columns 2,3 and 5,6 = debit and credit movements, and be controlled separately.
		///        Hence 3 is at most a FUTURE field (as there is no need to split up the other budget types).
		///        bit 8 and bit 16 flags need to be linked - which they are, and we cope with this in prog 3.
		public bool Flg_3
		{
			// The mask value 8 marks report column 5. Per the remark, it is meant to be linked
			// with mask 16, but this setter changes only its own bit.
			get => Bit.IsSet(_flg, 8);
			set => Bit.Set(ref _flg, 8, value);
		}
        
		/// <summary>Status flag</summary>
		/// char  flg;              bit 1 =1 if Report column 2 exists for this Nac/Stc  ("Transactions")
		///                         bit 2 =1 if Report column 3 exists for this Nac/Stc  ("Budget")
		///                         bit 4 =1 if Report column 4 exists for this Nac/Stc  ("Target")
		///                         bit 8 =1 if Report column 5 exists for this Nac/Stc  ("Gross")
		///                         bit 16=1 if Report column 6 exists for this Nac/Stc  ("Nett")
		/// WHERE: movement columns 2,3 and 5,6 = debit and credit movements, and be controlled separately.
		///        Hence 3 is at most a FUTURE field (as there is no need to split up the other budget types).
		///        bit 8 and bit 16 flags need to be linked - which they are, and we cope with this in prog 3.
		public bool Flg_4
		{
			// The mask value 16 marks report column 6, the highest flag used. Bits with values 32
			// and above are not exposed by these properties.
			get => Bit.IsSet(_flg, 16);
			set => Bit.Set(ref _flg, 16, value);
		}
        
		/// <summary>SIR Credit/debit-meth code.</summary>
		public byte Cvcd
		{
			// The raw code byte is passed through unchanged. The remaining single-byte and ushort
			// fields below behave the same way.
			get => _cvcd;
			set => _cvcd = value;
		}
        
		/// <summary>SIR Debit method</summary>
		public byte Dmeth
		{
			get => _dmeth;
			set => _dmeth = value;
		}
        
		/// <summary>SIR Credit/debit vatable perc rate</summary>
		public Span<byte> Dperc => MemoryMarshal.CreateSpan(ref _dperc[0], 4);
        
		/// <summary>SIR debit ass. bsacc</summary>
		public ushort Assbs
		{
			// The ushort fields at offsets 28, 30 and 32 sit on even offsets, so each one stays
			// two-byte aligned.
			get => _assbs;
			set => _assbs = value;
		}
        
		/// <summary>SIR debit deposit bsacc</summary>
		public ushort Depbs
		{
			get => _depbs;
			set => _depbs = value;
		}
        
		/// <summary>SIR debit deposit ac1 prno</summary>
		public ushort Deppl
		{
			get => _deppl;
			set => _deppl = value;
		}
        
		/// <summary>SIR debit ass. dcflg chgs by default</summary>
		public byte Assdc
		{
			get => _assdc;
			set => _assdc = value;
		}
        
		/// <summary>SIR debit ass. ccflg chgs by default</summary>
		public byte Asscc
		{
			get => _asscc;
			set => _asscc = value;
		}
        
		/// <summary>Corresponding sales account</summary>
		public ushort Cosa
		{
			// The ushort at offset 36 is followed by 18 spare bytes, which end at offset 55, so
			// the account lists start at offset 56.
			get => _cosa;
			set => _cosa = value;
		}
        
		/// <summary>Free for expansion</summary>
		public Span<byte> Sp1 => MemoryMarshal.CreateSpan(ref _sp1[0], 18);
        
		/// <summary>List of 25 sales accounts</summary>
		public Span<byte> Sales => MemoryMarshal.CreateSpan(ref _sales[0], 100);
        
		/// <summary>List of 25 cost accounts</summary>
		public Span<byte> Costs => MemoryMarshal.CreateSpan(ref _costs[0], 100);
	}
}
