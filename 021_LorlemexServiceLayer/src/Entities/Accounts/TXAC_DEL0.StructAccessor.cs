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
    // TXAC_DEL0 - Common Account For Debtor
    // ................................................... 
    [StructLayout(LayoutKind.Explicit, Size = 128)]
    internal unsafe struct TXAC_DEL0
    {

        /// <summary>
        /// Batch Status
        /// </summary>
        [FieldOffset(0)]
        private fixed Byte _sp1[3];
        /// <summary>
        /// This record type also has a fixed size of 128 bytes, with different fields at the same
        /// offsets. Code must already know which layout a buffer holds before using these accessors
        /// on it.
        /// </summary>
        public Span<Byte> Sp1 => MemoryMarshal.CreateSpan(ref _sp1[0], 3);
        

        /// <summary>
        /// Para Cinsi
        /// </summary>
        [FieldOffset(3)]
        private Byte _dcs;
        public Byte Dcs { get => _dcs; set => _dcs = value; }
        

        /// <summary>
        /// Faiz Ekseni Referans? (G/B/C)
        /// </summary>
        [FieldOffset(4)]
        private fixed Byte _dar[10];
        /// <summary>
        /// Dar (4–13) and Naa (14–113) are raw byte views with no encoding or length marker.
        /// Shorter text has to be padded by the caller to fill the span.
        /// </summary>
        public Span<Byte> Dar => MemoryMarshal.CreateSpan(ref _dar[0], 10);
        
        /// <summary>
        /// Hesap Sahibinin ?sim/Unvan
        /// </summary>
        [FieldOffset(14)]
        private fixed Byte _naa[100];
        public Span<Byte> Naa => MemoryMarshal.CreateSpan(ref _naa[0], 100);
        

        /// <summary>
        /// Hesabn Ozell?k Kodu
        /// </summary>
        [FieldOffset(114)]
        private Byte _osc;
        public Byte Osc { get => _osc; set => _osc = value; }
        


        /// <summary>
        /// Hesap Durum? Bilgisi
        /// </summary>
        [FieldOffset(115)]
        private Byte _flg;
        /// <summary>
        /// Only bits 0x1–0x10 of _flg are mapped. The upper three bits are kept by raw copies but
        /// cannot be reached through these properties.
        /// </summary>
        public Boolean Flg_0 { get => Bit.IsSet(_flg, 0x1); set => Bit.Set(ref _flg, 0x1, value); }
        
        /// <summary>
        /// SWIFT Hesab?
        /// </summary>
        public Boolean Flg_1 { get => Bit.IsSet(_flg, 0x2); set => Bit.Set(ref _flg, 0x2, value); }
        
        /// <summary>
        /// Program Ad?
        /// </summary>
        public Boolean Flg_2 { get => Bit.IsSet(_flg, 0x4); set => Bit.Set(ref _flg, 0x4, value); }
        
        /// <summary>
        /// Para Cinsine Duyarl? ve DB/CR Hesab?
        /// </summary>
        public Boolean Flg_3 { get => Bit.IsSet(_flg, 0x8); set => Bit.Set(ref _flg, 0x8, value); }
        
        /// <summary>
        /// Toplam Hesap MT103C
        /// </summary>
        public Boolean Flg_4 { get => Bit.IsSet(_flg, 0x10); set => Bit.Set(ref _flg, 0x10, value); }
        


        /// <summary>
        /// Current Country Id (Changed In 2.00)
        /// </summary>
        [FieldOffset(116)]
        public Entities.Accounts.TXAC_DEL0.TXAC_DEL0_U u;
        

        /// <summary>
        /// ?erik Kontrol? Be?li B?lge I?in (M[a]ii)
        /// </summary>
        [FieldOffset(118)]
        private Byte _sln;
        /// <summary>
        /// Bytes 116–117 belong to the union u, so Sln is the next field at 118.
        /// </summary>
        public Byte Sln { get => _sln; set => _sln = value; }
        

        /// <summary>
        /// Toplam Ba?ar Bedeli (In Books) New Entry Into Use Removed In Converting
        /// </summary>
        [FieldOffset(119)]
        private UInt32 _cus;
        /// <summary>
        /// Cus (119–122) and Faduid (123–126) are packed with no alignment padding, leaving one
        /// byte at 127 for Dms.
        /// </summary>
        public UInt32 Cus { get => _cus; set => _cus = value; }
        

        /// <summary>
        /// New Entry
        /// </summary>
        [FieldOffset(123)]
        private UInt32 _faduid;
        public UInt32 Faduid { get => _faduid; set => _faduid = value; }
        

        [FieldOffset(127)]
        private Byte _dms;
        /// <summary>
        /// Dms is the final byte of the 128-byte record.
        /// </summary>
        public Byte Dms { get => _dms; set => _dms = value; }
        

        /// <summary>
        /// This 2-byte union is placed at offset 116 of the record. Dcon and Ocus are two names for
        /// the same bytes, so setting one replaces the other. For example, Dcon = 5 makes Ocus read
        /// 5.
        /// </summary>
        [StructLayout(LayoutKind.Explicit, Size = 2)]
        public struct TXAC_DEL0_U
        {
            /// <summary>
            /// Both fields start at offset 0, and this overlap is what makes the struct a union.
            /// Giving either field a different offset would grow the union past 2 bytes and push
            /// into Sln.
            /// </summary>
            [FieldOffset(0)]
            private UInt16 _dcon;
            public UInt16 Dcon { get => _dcon; set => _dcon = value; }

            /// <summary>
            /// Ocus here occupies the same record bytes, 116–117, as TXAC_DEL1.Ocus, so the value
            /// sits at the same position in both layouts.
            /// </summary>
            [FieldOffset(0)]
            private UInt16 _ocus;
            public UInt16 Ocus { get => _ocus; set => _ocus = value; }
        }
    }
}
