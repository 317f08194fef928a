using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Lorlemex;
using Lorlemex.ServiceLayer;
using Lorlemex.Kernel;
using Lorlemex.Kernel.Datatypes;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    // ................................................... 
    // TXAC_DEL2 - Blo-Reference
    // ................................................... 
    [StructLayout(LayoutKind.Explicit, Size = 128)]
    internal unsafe struct TXAC_DEL2
    {

        /// <summary>
        /// Last Statement (Alfols Code Skipped To Int. Ref.)
        /// </summary>
        [FieldOffset(0)]
        private fixed Byte _sp1[4];
        /// <summary>
        /// This layout is the same as TXAC_DEL1 up to offset 115. It differs at 116–118, where raw
        /// bytes and Pln take the place of Ocus and Sln.
        /// </summary>
        public Span<Byte> Sp1 => MemoryMarshal.CreateSpan(ref _sp1[0], 4);
        

        /// <summary>
        /// Arbitrage Name Or Return To Sender 
        /// </summary>
        [FieldOffset(4)]
        private fixed Byte _ref[10];
        public Span<Byte> Ref => MemoryMarshal.CreateSpan(ref _ref[0], 10);
        
        /// <summary>
        /// In Advanced Journalization (Alltext Code Skipped To Int. Ref.)
        /// </summary>
        [FieldOffset(14)]
        private fixed Byte _spi[100];
        public Span<Byte> Spi => MemoryMarshal.CreateSpan(ref _spi[0], 100);
        

        [FieldOffset(114)]
        private Byte _osc;
        public Byte Osc { get => _osc; set => _osc = value; }
        


        /// <summary>
        /// Record Status Indicator
        /// </summary>
        [FieldOffset(115)]
        private Byte _flg;
        /// <summary>
        /// Only the two low bits of _flg are mapped, as in TXAC_DEL1.
        /// </summary>
        public Boolean Flg_0 { get => Bit.IsSet(_flg, 0x1); set => Bit.Set(ref _flg, 0x1, value); }
        
        public Boolean Flg_1 { get => Bit.IsSet(_flg, 0x2); set => Bit.Set(ref _flg, 0x2, value); }
        

        /// <summary>
        /// Sp2
        /// </summary>
        [FieldOffset(116)]
        private fixed Byte _sp2[2];
        /// <summary>
        /// These two bytes have no typed meaning here, where TXAC_DEL1 reads the same bytes as the
        /// UInt16 Ocus.
        /// </summary>
        public Span<Byte> Sp2 => MemoryMarshal.CreateSpan(ref _sp2[0], 2);
        
        [FieldOffset(118)]
        private Byte _pln;
        /// <summary>
        /// Pln sits at 118, the byte TXAC_DEL1 calls Sln, so each layout gives that byte its own
        /// name.
        /// </summary>
        public Byte Pln { get => _pln; set => _pln = value; }
        

        [FieldOffset(119)]
        private UInt32 _acno;
        /// <summary>
        /// Acno stays at 119–122 in both DEL1 and DEL2, so either layout reads the same account
        /// number from a raw record.
        /// </summary>
        public UInt32 Acno { get => _acno; set => _acno = value; }
        

        /// <summary>
        /// Open, Closed, Personal, Approved Extension
        /// </summary>
        [FieldOffset(123)]
        private fixed Byte _sp3[5];
        /// <summary>
        /// Sp3 covers 123–127 and ends the 128-byte record.
        /// </summary>
        public Span<Byte> Sp3 => MemoryMarshal.CreateSpan(ref _sp3[0], 5);
        
    }
}
