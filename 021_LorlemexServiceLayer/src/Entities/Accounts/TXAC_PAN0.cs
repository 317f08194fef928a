/*
 * Maps one packed 512-byte record onto a struct by explicit offsets, so raw record bytes can be
 * read and written field by field. Scalar fields (byte, ushort, uint and the 3-byte Date2) have
 * get/set properties. Fixed byte buffers are exposed as Span<byte> views, and three flag bytes as
 * bool properties built on Kernel.Datatypes.Bit. The fields sit end to end with no gaps: each
 * offset is the previous offset plus the previous size, ending exactly at 512.
 */
using Lorlemex.Kernel.Datatypes;
using System;
using System.Runtime.InteropServices;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    using Kernel = global::Lorlemex.Kernel;
    /// <summary>
    /// Size fixes the struct at 512 bytes, where the last field ends (508 + 4). Explicit layout
    /// does not reject overlapping value fields, so widening a field means shifting every later
    /// FieldOffset by hand. With no padding, the uint at offset 31 is unaligned and is read in
    /// native byte order.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 512, CharSet = CharSet.Ansi)]
    internal unsafe struct TXAC_PAN0
    {
        //   30 
        [FieldOffset(0)] private fixed byte _sdn[30]; public Span<byte> Sdn => MemoryMarshal.CreateSpan<byte>(ref _sdn[0], 30);

        //    1
        [FieldOffset(30)] private byte _pln; public byte Pln { get => _pln; set => _pln = value; }

        //    4
        [FieldOffset(31)] private uint _sup; public uint Sup { get => _sup; set => _sup = value; }

        //    3
        [FieldOffset(35)] private Date2 _dep; public Date2 Dep { get => _dep; set => _dep = value; }

        //    3
        [FieldOffset(38)] private fixed byte _inco[3]; public Span<byte> Inco => MemoryMarshal.CreateSpan<byte>(ref _inco[0], 3);

        //    3
        [FieldOffset(41)] private Date2 _due; public Date2 Due { get => _due; set => _due = value; }

        //    3
        [FieldOffset(44)] private fixed byte _sp1[3]; public Span<byte> Sp1 => MemoryMarshal.CreateSpan<byte>(ref _sp1[0], 3);

        /// <summary>
        /// _fb1 is a single byte at offset 47 that holds several flags: Fb1_0 passes 1 and Fb1_1
        /// passes 2 to Bit.IsSet and Bit.Set. Each property therefore addresses its own bit value,
        /// and the values 4 through 128 have no property.
        /// </summary>
        [FieldOffset(47)] private byte _fb1; public bool Fb1_0 { get => Kernel.Datatypes.Bit.IsSet(_fb1, 1); set => Kernel.Datatypes.Bit.Set(ref _fb1, 1, value); }
        public bool Fb1_1 { get => Kernel.Datatypes.Bit.IsSet(_fb1, 2); set => Kernel.Datatypes.Bit.Set(ref _fb1, 2, value); }

        //    1
        [FieldOffset(48)] private byte _loc; public byte Loc { get => _loc; set => _loc = value; }

        //    4
        [FieldOffset(49)] private uint _doc_uid; public uint Doc_uid { get => _doc_uid; set => _doc_uid = value; }

        //    6
        [FieldOffset(53)] private fixed byte _orig_port[6]; public Span<byte> Orig_port => MemoryMarshal.CreateSpan<byte>(ref _orig_port[0], 6);

        //    6
        [FieldOffset(59)] private fixed byte _dest_port[6]; public Span<byte> Dest_port => MemoryMarshal.CreateSpan<byte>(ref _dest_port[0], 6);

        /// <summary>
        /// Vessel covers offsets 65 to 114 (65 + 50 = 115, where Packages starts). The span points
        /// into this instance's own storage, so writes through it change the record in place, or
        /// only a copy if the struct was copied first.
        /// </summary>
        [FieldOffset(65)] private fixed byte _vessel[50]; public Span<byte> Vessel => MemoryMarshal.CreateSpan<byte>(ref _vessel[0], 50);

        //    2
        [FieldOffset(115)] private ushort _packages; public ushort Packages { get => _packages; set => _packages = value; }

        //    6
        [FieldOffset(117)] private fixed byte _weight[6]; public Span<byte> Weight => MemoryMarshal.CreateSpan<byte>(ref _weight[0], 6);
        /// <summary>
        /// Volume and Value continue the run of 6-byte buffers begun by Weight at 117: Volume
        /// covers 123 to 128 and Value 129 to 134, just before the one-byte Dms at 135.
        /// </summary>
        [FieldOffset(123)] private fixed byte _volume[6]; public Span<byte> Volume => MemoryMarshal.CreateSpan<byte>(ref _volume[0], 6);
        [FieldOffset(129)] private fixed byte _value[6]; public Span<byte> Value => MemoryMarshal.CreateSpan<byte>(ref _value[0], 6);

        //    1
        [FieldOffset(135)] private byte _dms; public byte Dms { get => _dms; set => _dms = value; }

        //    6
        [FieldOffset(136)] private fixed byte _sp2[6]; public Span<byte> Sp2 => MemoryMarshal.CreateSpan<byte>(ref _sp2[0], 6);

        //    6
        [FieldOffset(142)] private fixed byte _pon[6]; public Span<byte> Pon => MemoryMarshal.CreateSpan<byte>(ref _pon[0], 6);

        //    10
        [FieldOffset(148)] private fixed byte _sir[10]; public Span<byte> Sir => MemoryMarshal.CreateSpan<byte>(ref _sir[0], 10);

        //    30
        [FieldOffset(158)] private fixed byte _ssr[30]; public Span<byte> Ssr => MemoryMarshal.CreateSpan<byte>(ref _ssr[0], 30);

        //    5
        [FieldOffset(188)] private fixed byte _qexp[5]; public Span<byte> Qexp => MemoryMarshal.CreateSpan<byte>(ref _qexp[0], 5);
        /// <summary>
        /// Qchk, Qinw and Qrvd keep Qexp's 5-byte width, stepping to 193, 198 and 203, so the four
        /// buffers fill 188 to 207 before Com at 208.
        /// </summary>
        [FieldOffset(193)] private fixed byte _qchk[5]; public Span<byte> Qchk => MemoryMarshal.CreateSpan<byte>(ref _qchk[0], 5);
        [FieldOffset(198)] private fixed byte _qinw[5]; public Span<byte> Qinw => MemoryMarshal.CreateSpan<byte>(ref _qinw[0], 5);
        [FieldOffset(203)] private fixed byte _qrvd[5]; public Span<byte> Qrvd => MemoryMarshal.CreateSpan<byte>(ref _qrvd[0], 5);

        //    30
        [FieldOffset(208)] private fixed byte _com[30]; public Span<byte> Com => MemoryMarshal.CreateSpan<byte>(ref _com[0], 30);

        /// <summary>
        /// Only bit value 1 of _fb2 at offset 238 is exposed, through Fb2_0; the byte's other bit
        /// values have no property.
        /// </summary>
        [FieldOffset(238)] private byte _fb2; public bool Fb2_0 { get => Kernel.Datatypes.Bit.IsSet(_fb2, 1); set => Kernel.Datatypes.Bit.Set(ref _fb2, 1, value); }

        //    4
        [FieldOffset(239)] private uint _uid; public uint Uid { get => _uid; set => _uid = value; }

        //    75
        [FieldOffset(243)] private fixed byte _sp3[75]; public Span<byte> Sp3 => MemoryMarshal.CreateSpan<byte>(ref _sp3[0], 75);

        //    30
        [FieldOffset(318)] private fixed byte _seria[30]; public Span<byte> Seria => MemoryMarshal.CreateSpan<byte>(ref _seria[0], 30);

        //    3
        [FieldOffset(348)] private Date2 _dtc; public Date2 Dtc { get => _dtc; set => _dtc = value; }
        /// <summary>
        /// Dtm follows Dtc directly, with each Date2 taking 3 bytes (348 to 350, then 351 to 353).
        /// </summary>
        [FieldOffset(351)] private Date2 _dtm; public Date2 Dtm { get => _dtm; set => _dtm = value; }

        //    1
        [FieldOffset(354)] private byte _scd; public byte Scd { get => _scd; set => _scd = value; }

        //    30
        [FieldOffset(355)] private fixed byte _des[30]; public Span<byte> Des => MemoryMarshal.CreateSpan<byte>(ref _des[0], 30);
        /// <summary>
        /// Adi repeats Des's 30-byte width and starts where Des ends: 355 + 30 = 385.
        /// </summary>
        [FieldOffset(385)] private fixed byte _adi[30]; public Span<byte> Adi => MemoryMarshal.CreateSpan<byte>(ref _adi[0], 30);

        //    1
        [FieldOffset(415)] private byte _wnm; public byte Wnm { get => _wnm; set => _wnm = value; }
        /// <summary>
        /// Wnm and Ynm are adjacent plain bytes at 415 and 416, and their setters store any value
        /// from 0 to 255 unchecked.
        /// </summary>
        [FieldOffset(416)] private byte _ynm; public byte Ynm { get => _ynm; set => _ynm = value; }

        /// <summary>
        /// Fb3_0 to Fb3_3 pass 1, 2, 4 and 8, the four low bit values of the byte at 417, so the
        /// values 16 to 128 have no property.
        /// </summary>
        [FieldOffset(417)] private byte _fb3; public bool Fb3_0 { get => Kernel.Datatypes.Bit.IsSet(_fb3, 1); set => Kernel.Datatypes.Bit.Set(ref _fb3, 1, value); }
        public bool Fb3_1 { get => Kernel.Datatypes.Bit.IsSet(_fb3, 2); set => Kernel.Datatypes.Bit.Set(ref _fb3, 2, value); }
        public bool Fb3_2 { get => Kernel.Datatypes.Bit.IsSet(_fb3, 4); set => Kernel.Datatypes.Bit.Set(ref _fb3, 4, value); }
        public bool Fb3_3 { get => Kernel.Datatypes.Bit.IsSet(_fb3, 8); set => Kernel.Datatypes.Bit.Set(ref _fb3, 8, value); }

        //    30
        [FieldOffset(418)] private fixed byte _ser2[30]; public Span<byte> Ser2 => MemoryMarshal.CreateSpan<byte>(ref _ser2[0], 30);

        //    60
        [FieldOffset(448)] private fixed byte _ser3[60]; public Span<byte> Ser3 => MemoryMarshal.CreateSpan<byte>(ref _ser3[0], 60);

        //    4
        [FieldOffset(508)] private fixed byte _sp4[4]; public Span<byte> Sp4 => MemoryMarshal.CreateSpan<byte>(ref _sp4[0], 4);
    }
}
