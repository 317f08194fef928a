/*
 * Maps a 1024-byte account record onto named fields at fixed byte offsets, so the same memory can
 * be read or written one field at a time. Single-value fields are plain get/set properties, fixed
 * byte arrays are exposed as spans over the struct's own storage, and three flag bytes are split
 * into boolean properties, one per bit. Fields sit back to back with no gaps, and the trailing
 * _sp1 fills the rest of the record up to its declared size.
 */
using System;
using System.Buffers.Binary;
using System.Runtime.InteropServices;
using Lorlemex.Kernel.Datatypes;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    /// <summary>
    /// Explicit layout places every field at the offset named in its attribute, and Size sets the
    /// whole record to 1024 bytes.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 1024)]
    internal unsafe struct TXAC_DMS0
    {
        [FieldOffset(0)] private fixed byte _des[30];
        [FieldOffset(30)] private byte _csln;
        /// <summary>
        /// _csacn starts at offset 31, right after the one-byte _csln, so it is not on a four-byte
        /// boundary; it takes offsets 31 through 34.
        /// </summary>
        [FieldOffset(31)] private UInt32 _csacn;
        [FieldOffset(35)] private fixed byte _csdes[70];
        [FieldOffset(105)] private fixed byte _stkref[10];
        [FieldOffset(115)] private byte _flg;
        [FieldOffset(116)] private byte _nolpp;
        [FieldOffset(117)] private fixed byte _userid[8];
        [FieldOffset(125)] private byte _loc;
        [FieldOffset(126)] private fixed byte _acmp[2];
        [FieldOffset(128)] private byte _alf;
        [FieldOffset(129)] private byte _fb2;
        [FieldOffset(130)] private byte _dtdm;
        [FieldOffset(131)] private fixed byte _ccstk[10];
        [FieldOffset(141)] private byte _addtyp;
        [FieldOffset(142)] private byte _mot;
        [FieldOffset(143)] private fixed byte _pkref[10];
        [FieldOffset(153)] private byte _fb3;
        [FieldOffset(154)] private fixed byte _ca_carrier_code[30];
        [FieldOffset(184)] private fixed byte _ca_class_code[30];
        [FieldOffset(214)] private byte _dwc;
        /// <summary>
        /// Offset 215 plus 809 bytes ends exactly at 1024, so _sp1 covers everything after _dwc. A
        /// new field placed here must shrink _sp1 by its own length to keep the record the same
        /// size.
        /// </summary>
        [FieldOffset(215)] private fixed byte _sp1[809];

        #region Properties
        /// <summary>
        /// Each span property wraps the field's bytes in place through MemoryMarshal.CreateSpan,
        /// without copying them, so writing to the span changes this record. Each span's length
        /// matches the size of its fixed buffer.
        /// </summary>
        public Span<byte> Des => MemoryMarshal.CreateSpan(ref _des[0], 30);
        public byte Csln { get => _csln; set => _csln = value; }
        public UInt32 Csacn { get => _csacn; set => _csacn = value; }
        public Span<byte> Csdes => MemoryMarshal.CreateSpan(ref _csdes[0], 70);
        public Span<byte> Stkref => MemoryMarshal.CreateSpan(ref _stkref[0], 10);
        /// <summary>
        /// Flg_0 to Flg_7 each pass a single-bit mask to Bit, doubling from 1 to 128, so Flg_n
        /// addresses bit n of _flg; for example, Flg_3 uses mask 8.
        /// </summary>
        public bool Flg_0 { get => Bit.IsSet(_flg, 1L); set => Bit.Set(ref _flg, 1L, value); }
        public bool Flg_1 { get => Bit.IsSet(_flg, 2L); set => Bit.Set(ref _flg, 2L, value); }
        public bool Flg_2 { get => Bit.IsSet(_flg, 4L); set => Bit.Set(ref _flg, 4L, value); }
        public bool Flg_3 { get => Bit.IsSet(_flg, 8L); set => Bit.Set(ref _flg, 8L, value); }
        public bool Flg_4 { get => Bit.IsSet(_flg, 16L); set => Bit.Set(ref _flg, 16L, value); }
        public bool Flg_5 { get => Bit.IsSet(_flg, 32L); set => Bit.Set(ref _flg, 32L, value); }
        public bool Flg_6 { get => Bit.IsSet(_flg, 64L); set => Bit.Set(ref _flg, 64L, value); }
        public bool Flg_7 { get => Bit.IsSet(_flg, 128L); set => Bit.Set(ref _flg, 128L, value); }
        public byte Nolpp { get => _nolpp; set => _nolpp = value; }
        public Span<byte> Userid => MemoryMarshal.CreateSpan(ref _userid[0], 8);
        public byte Loc { get => _loc; set => _loc = value; }
        public Span<byte> Acmp => MemoryMarshal.CreateSpan(ref _acmp[0], 2);
        public byte Alf { get => _alf; set => _alf = value; }
        public bool Fb2_0 { get => Bit.IsSet(_fb2, 1L); set => Bit.Set(ref _fb2, 1L, value); }
        public bool Fb2_1 { get => Bit.IsSet(_fb2, 2L); set => Bit.Set(ref _fb2, 2L, value); }
        public bool Fb2_2 { get => Bit.IsSet(_fb2, 4L); set => Bit.Set(ref _fb2, 4L, value); }
        public bool Fb2_3 { get => Bit.IsSet(_fb2, 8L); set => Bit.Set(ref _fb2, 8L, value); }
        public bool Fb2_4 { get => Bit.IsSet(_fb2, 16L); set => Bit.Set(ref _fb2, 16L, value); }
        public bool Fb2_5 { get => Bit.IsSet(_fb2, 32L); set => Bit.Set(ref _fb2, 32L, value); }
        public bool Fb2_6 { get => Bit.IsSet(_fb2, 64L); set => Bit.Set(ref _fb2, 64L, value); }
        public bool Fb2_7 { get => Bit.IsSet(_fb2, 128L); set => Bit.Set(ref _fb2, 128L, value); }
        public byte Dtdm { get => _dtdm; set => _dtdm = value; }
        public Span<byte> Ccstk => MemoryMarshal.CreateSpan(ref _ccstk[0], 10);
        public byte Addtyp { get => _addtyp; set => _addtyp = value; }
        public byte Mot { get => _mot; set => _mot = value; }
        public Span<byte> Pkref => MemoryMarshal.CreateSpan(ref _pkref[0], 10);
        /// <summary>
        /// _fb3 has properties only for masks 1, 2, 4 and 8, so no property here reads or writes
        /// its upper four bits.
        /// </summary>
        public bool Fb3_0 { get => Bit.IsSet(_fb3, 1L); set => Bit.Set(ref _fb3, 1L, value); }
        public bool Fb3_1 { get => Bit.IsSet(_fb3, 2L); set => Bit.Set(ref _fb3, 2L, value); }
        public bool Fb3_2 { get => Bit.IsSet(_fb3, 4L); set => Bit.Set(ref _fb3, 4L, value); }
        public bool Fb3_3 { get => Bit.IsSet(_fb3, 8L); set => Bit.Set(ref _fb3, 8L, value); }
        public Span<byte> Ca_carrier_code => MemoryMarshal.CreateSpan(ref _ca_carrier_code[0], 30);
        public Span<byte> Ca_class_code => MemoryMarshal.CreateSpan(ref _ca_class_code[0], 30);
        public byte Dwc { get => _dwc; set => _dwc = value; }
        public Span<byte> Sp1 => MemoryMarshal.CreateSpan(ref _sp1[0], 809);
        #endregion
    }
}
