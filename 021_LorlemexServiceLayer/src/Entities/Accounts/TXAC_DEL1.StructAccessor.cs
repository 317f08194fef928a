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
    // TXAC_DEL1 - Blo-Reference
    // ................................................... 
    [StructLayout(LayoutKind.Explicit, Size = 128)]
    internal unsafe struct TXAC_DEL1
    {

        /// <summary>
        /// Last Statement (Alfols Code Skipped To Int. Ref.)
        /// </summary>
        [FieldOffset(0)]
        private fixed Byte _sp1[4];
        /// <summary>
        /// This layout uses the same offsets as TXAC_DEL0 for its shared positions: Osc at 114,
        /// flags at 115, 118 and 119. Only the meaning of each slot changes.
        /// </summary>
        public Span<Byte> Sp1 => MemoryMarshal.CreateSpan(ref _sp1[0], 4);
        

        /// <summary>
        /// Arbitrage Name Or Return To Sender 
        /// </summary>
        [FieldOffset(4)]
        private fixed Byte _ref[10];
        /// <summary>
        /// Ref (4–13) and Spi (14–113) are raw views with no encoding applied. Their lengths must
        /// stay 10 and 100 to keep Osc at 114.
        /// </summary>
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
        /// Only the two low bits of _flg are mapped. The other six are carried untouched by raw
        /// copies.
        /// </summary>
        public Boolean Flg_0 { get => Bit.IsSet(_flg, 0x1); set => Bit.Set(ref _flg, 0x1, value); }
        
        public Boolean Flg_1 { get => Bit.IsSet(_flg, 0x2); set => Bit.Set(ref _flg, 0x2, value); }
        


        /// <summary>
        /// Target Enter No
        /// </summary>
        [FieldOffset(116)]
        private UInt16 _ocus;
        /// <summary>
        /// This slot holds a plain UInt16 here, while TXAC_DEL0 uses a union of two UInt16 fields
        /// at the same bytes.
        /// </summary>
        public UInt16 Ocus { get => _ocus; set => _ocus = value; }
        

        [FieldOffset(118)]
        private Byte _sln;
        public Byte Sln { get => _sln; set => _sln = value; }
        

        [FieldOffset(119)]
        private UInt32 _acno;
        /// <summary>
        /// Acno at 119–122 occupies the bytes that TXAC_DEL0 uses for Cus, and it is not aligned to
        /// 4.
        /// </summary>
        public UInt32 Acno { get => _acno; set => _acno = value; }
        

        /// <summary>
        /// Open, Closed, Personal, Approved Extension
        /// </summary>
        [FieldOffset(123)]
        private fixed Byte _sp2[5];
        /// <summary>
        /// Sp2 covers 123–127, filling the record to exactly 128 bytes.
        /// </summary>
        public Span<Byte> Sp2 => MemoryMarshal.CreateSpan(ref _sp2[0], 5);
        
    }
}
