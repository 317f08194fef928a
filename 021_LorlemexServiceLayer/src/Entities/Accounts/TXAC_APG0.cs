/*
 * Lays out a fixed 32-byte record at explicit, gap-free offsets. Ref (0–9) is followed by its
 * 16-bit Grp and then a Type byte. Agrp (13–14) comes before its 10-byte Aref, followed by a flag
 * byte read bit by bit, a Site byte and 5 trailing bytes. Byte fields are exposed as spans over
 * the record's own storage.
 */
using System;
using System.Runtime.InteropServices;
using Lorlemex.Kernel.Datatypes;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    [StructLayout(LayoutKind.Explicit, Size=32, CharSet=CharSet.Ansi)]
    internal unsafe struct TXAC_APG0
    {
        [FieldOffset(0)]
        fixed byte _ref[10];
        public Span<byte> Ref {
            get { return MemoryMarshal.CreateSpan(ref _ref[0], 10); }
        }
        /// <summary>
        /// Grp takes bytes 10–11, then Type takes byte 12, which pushes Agrp to the odd offset 13.
        /// </summary>
        [FieldOffset(10)]
        ushort _grp;
        public ushort Grp {
            get { return _grp; }
            set { _grp = value; }
        }
        [FieldOffset(12)]
        byte _type;
        public byte Type {
            get { return _type; }
            set { _type = value; }
        }
        [FieldOffset(13)]
        ushort _agrp;
        public ushort Agrp {
            get { return _agrp; }
            set { _agrp = value; }
        }
        [FieldOffset(15)]
        fixed byte _aref[10];
        public Span<byte> Aref {
            get { return MemoryMarshal.CreateSpan(ref _aref[0], 10); }
        }
        /// <summary>
        /// Each Flg1_n property passes mask 1L &lt;&lt; n to Bit, so Flg1_3 uses mask 8. Set takes
        /// the byte by ref, so the change lands in the record, and bits 4–7 have no property here.
        /// </summary>
        [FieldOffset(25)]
        byte _flg1;
        public bool Flg1_0 {
            get { return Bit.IsSet(_flg1, 1L << 0); }
            set { Bit.Set(ref _flg1, 1L << 0, value); }
        }
        public bool Flg1_1 {
            get { return Bit.IsSet(_flg1, 1L << 1); }
            set { Bit.Set(ref _flg1, 1L << 1, value); }
        }
        public bool Flg1_2 {
            get { return Bit.IsSet(_flg1, 1L << 2); }
            set { Bit.Set(ref _flg1, 1L << 2, value); }
        }
        public bool Flg1_3 {
            get { return Bit.IsSet(_flg1, 1L << 3); }
            set { Bit.Set(ref _flg1, 1L << 3, value); }
        }
        [FieldOffset(26)]
        byte _site;
        public byte Site {
            get { return _site; }
            set { _site = value; }
        }
        /// <summary>
        /// Sp1 fills bytes 27–31 so the record reaches its declared 32 bytes.
        /// </summary>
        [FieldOffset(27)]
        fixed byte _sp1[5];
        public Span<byte> Sp1 {
            get { return MemoryMarshal.CreateSpan(ref _sp1[0], 5); }
        }
    }
}
