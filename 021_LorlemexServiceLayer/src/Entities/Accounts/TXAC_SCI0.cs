/*
 * Lays out a 1024-byte record at fixed byte offsets with no padding, so each field sits exactly
 * where its FieldOffset says and the uint and ushort values may be unaligned. Single-byte and
 * integer fields use plain properties, byte arrays use spans over the struct's own storage, and
 * five flag bits of one byte go through Bit helpers. Nothing here encodes, decodes or checks the
 * contents.
 */
using Lorlemex.Kernel.Datatypes;
using System;
using System.Runtime.InteropServices;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    /// <summary>
    /// The offsets are contiguous: each field starts where the previous one ends. For example,
    /// _email runs from 210 to 309, so _pcm is at 310, and _sp2 starts at 469 and with 555 bytes
    /// ends exactly at 1024. Changing any size means shifting every later offset and keeping the
    /// total at 1024.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 1024)]
    internal unsafe struct TXAC_SCI0 
    {
        [FieldOffset(0)]
        byte _pln;

        /// <summary>
        /// At offset 1 this uint covers bytes 1 to 4 and is not 4-byte aligned, which explicit
        /// layout allows; _no follows at 5.
        /// </summary>
        [FieldOffset(1)]

        uint _sup;

        [FieldOffset(5)]

        ushort _no; 
       


        [FieldOffset(7)]
        fixed byte _cont[20]; 


        [FieldOffset(27)]
        fixed byte _telno[20]; 


        [FieldOffset(47)]
        fixed byte _extn[10];


        [FieldOffset(57)]
        fixed byte _faxno[20]; 



        [FieldOffset(77)]
        fixed byte _ftit[25]; 



        [FieldOffset(102)]
        fixed byte _fornm[20]; 



        [FieldOffset(122)]
        fixed byte _secnm[20]; 



        [FieldOffset(142)]
        fixed byte _surnm[20]; 



        [FieldOffset(162)]
        fixed byte _jobtp[20]; 


        [FieldOffset(182)]
        fixed byte _agrp1[2]; 



        [FieldOffset(184)]
        fixed byte _agrp2[2]; 


        [FieldOffset(186)]
        fixed byte _agrp3[2]; 



        [FieldOffset(188)]
        fixed byte _agrp4[2]; 



        [FieldOffset(190)]
        fixed byte _mobil[20]; 



        [FieldOffset(210)]
        fixed byte _email[100];

        [FieldOffset(310)]
        byte _pcm;

        [FieldOffset(311)]

        byte _flg;

        [FieldOffset(312)]
        fixed byte _note1[45]; 

        [FieldOffset(357)]
        fixed byte _note2[45];

        [FieldOffset(402)]
        byte _styp;

        [FieldOffset(403)]
        byte _dtyp;

        [FieldOffset(404)]
        byte _atyp;

        [FieldOffset(405)]
        fixed byte _sp1[13]; 

        [FieldOffset(418)]
        fixed byte _salut[25]; 

        /// <summary>
        /// The next field starts three bytes later, so the layout leaves three bytes for each
        /// Date2. A larger Date2 would overlap _leftd and then _jobtp2.
        /// </summary>
        [FieldOffset(443)]
        Date2 _joind ;
        [FieldOffset(446)]
        Date2 _leftd;
        [FieldOffset(449)]
        fixed byte _jobtp2[20];
        /// <summary>
        /// Fills bytes 469 to 1023, so the record keeps its fixed 1024-byte size.
        /// </summary>
        [FieldOffset(469)]
        fixed byte _sp2[555];


        public byte Pln { get => _pln; set => _pln = value; }
        public uint Sup { get => _sup; set => _sup = value; }
        public ushort No { get => _no; set => _no = value; }
        /// <summary>
        /// Each span property builds a span from the fixed buffer's first byte and the buffer's
        /// declared length, so writes through it change this struct's bytes directly. The length
        /// passed must match the buffer size, or the span would reach into the neighbouring fields.
        /// </summary>
        public Span<byte> Cont { get { return MemoryMarshal.CreateSpan(ref _cont[0], 20); } }
        public Span<byte> Telno { get { return MemoryMarshal.CreateSpan(ref _telno[0], 20); } }
        public Span<byte> Extn { get { return MemoryMarshal.CreateSpan(ref _extn[0], 10); } }
        public Span<byte> Faxno { get { return MemoryMarshal.CreateSpan(ref _faxno[0], 20); } }
        public Span<byte> Ftit { get { return MemoryMarshal.CreateSpan(ref _ftit[0], 25); } }
        public Span<byte> Fornm { get { return MemoryMarshal.CreateSpan(ref _fornm[0], 20); } }
        public Span<byte> Secnm { get { return MemoryMarshal.CreateSpan(ref _secnm[0], 20); } }
        public Span<byte> Surnm { get { return MemoryMarshal.CreateSpan(ref _surnm[0], 20); } }
        public Span<byte> Jobtp { get { return MemoryMarshal.CreateSpan(ref _jobtp[0], 20); } }
        public Span<byte> Agrp1 { get { return MemoryMarshal.CreateSpan(ref _agrp1[0], 2); } }
        public Span<byte> Agrp2 { get { return MemoryMarshal.CreateSpan(ref _agrp2[0], 2); } }
        public Span<byte> Agrp3 { get { return MemoryMarshal.CreateSpan(ref _agrp3[0], 2); } }
        public Span<byte> Agrp4 { get { return MemoryMarshal.CreateSpan(ref _agrp4[0], 2); } }
        public Span<byte> Mobil { get { return MemoryMarshal.CreateSpan(ref _mobil[0], 20); } }
        public Span<byte> Email { get { return MemoryMarshal.CreateSpan(ref _email[0], 100); } }

        public byte Pcm { get => _pcm; set => _pcm = value; }

        /// <summary>
        /// Each flag property tests or sets one bit of _flg through Bit, using masks 0x01 to 0x10
        /// for bits 0 to 4; bits 5 to 7 of _flg have no property here.
        /// </summary>
        public bool Flg_0 { get => Bit.IsSet(_flg, 0x00000001); set => Bit.Set(ref _flg, 0x00000001, value); }
        public bool Flg_1 { get => Bit.IsSet(_flg, 0x00000002); set => Bit.Set(ref _flg, 0x00000002, value); }
        public bool Flg_2 { get => Bit.IsSet(_flg, 0x00000004); set => Bit.Set(ref _flg, 0x00000004, value); }
        public bool Flg_3 { get => Bit.IsSet(_flg, 0x00000008); set => Bit.Set(ref _flg, 0x00000008, value); }
        public bool Flg_4 { get => Bit.IsSet(_flg, 0x00000010); set => Bit.Set(ref _flg, 0x00000010, value); }
        public Span<byte> Note1 { get { return MemoryMarshal.CreateSpan(ref _note1[0], 45); } }
        public Span<byte> Note2 { get { return MemoryMarshal.CreateSpan(ref _note2[0], 45); } }

        public byte Styp { get => _styp; set => _styp = value; }
        public byte Dtyp { get => _dtyp; set => _dtyp = value; }
        public byte Atyp { get => _atyp; set => _atyp = value; }
        public Span<byte> Sp1 { get { return MemoryMarshal.CreateSpan(ref _sp1[0], 13); } }
        public Span<byte> Salut { get { return MemoryMarshal.CreateSpan(ref _salut[0], 25); } }
        public Date2 Joind { get => _joind; set => _joind = value; }
        public Date2 Leftd { get => _leftd; set => _leftd = value; }
        public Span<byte> Jobtp2 { get { return MemoryMarshal.CreateSpan(ref _jobtp2[0], 20); } }
        public Span<byte> Sp2 { get { return MemoryMarshal.CreateSpan(ref _sp2[0], 555); } }
    }

}
