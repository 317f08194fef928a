/*
 * Exposes the struct's packed storage as typed properties. Single bits of flag fields appear as
 * bools, scalar fields as plain get/set pairs, and fixed inline buffers as spans. Each flag
 * property passes one single-bit mask to IsSet when read, and the same mask plus the new value to
 * Set when written. Scalar properties copy the value in or out with no range checks or
 * conversions. Span properties return views over the struct's own storage rather than copies, so
 * writes through them change the struct directly, and each span's length is the count passed at
 * that property.
 */
using Lorlemex.Kernel.Datatypes;
using System;
using System.Runtime.InteropServices;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    partial struct TXAC_SCA0
    {
        /// <summary>
        /// The number after the underscore is the bit index, and the mask is 1 shifted left by it.
        /// So Flg19_3 uses 0x08 = 1 &lt;&lt; 3, and Flg19_7 uses 0x80 = 1 &lt;&lt; 7. The _flg19
        /// accessors seen here begin at bit 3.
        /// </summary>
        public bool Flg19_3
        {
            // Getter and setter pass the same mask. If only one of them were changed, the property
            // would read a different bit from the one it writes, and a value just assigned could
            // read back differently.
            get => _flg19.IsSet(0x00000008);
            set => _flg19.Set(0x00000008, value);
        }
        public bool Flg19_4
        {
            get => _flg19.IsSet(0x00000010);
            set => _flg19.Set(0x00000010, value);
        }
        public bool Flg19_5
        {
            get => _flg19.IsSet(0x00000020);
            set => _flg19.Set(0x00000020, value);
        }
        public bool Flg19_6
        {
            get => _flg19.IsSet(0x00000040);
            set => _flg19.Set(0x00000040, value);
        }
        public bool Flg19_7
        {
            get => _flg19.IsSet(0x00000080);
            set => _flg19.Set(0x00000080, value);
        }
        /// <summary>
        /// Tcsel and Tfsel are plain byte pass-throughs. Any value from 0 to 255 is stored exactly
        /// as given, with no validation on either side.
        /// </summary>
        public byte Tcsel { get => _tcsel; set => _tcsel = value; }
        public byte Tfsel { get => _tfsel; set => _tfsel = value; }
        /// <summary>
        /// _flg20 is mapped over all eight bits, masks 0x01 through 0x80, following the same 1
        /// &lt;&lt; n rule. For example, Flg20_5 uses 0x20 = 32 = 1 &lt;&lt; 5.
        /// </summary>
        public bool Flg20_0
        {
            get => _flg20.IsSet(0x00000001);
            set => _flg20.Set(0x00000001, value);
        }
        public bool Flg20_1
        {
            get => _flg20.IsSet(0x00000002);
            set => _flg20.Set(0x00000002, value);
        }
        public bool Flg20_2
        {
            get => _flg20.IsSet(0x00000004);
            set => _flg20.Set(0x00000004, value);
        }
        public bool Flg20_3
        {
            get => _flg20.IsSet(0x00000008);
            set => _flg20.Set(0x00000008, value);
        }
        public bool Flg20_4
        {
            get => _flg20.IsSet(0x00000010);
            set => _flg20.Set(0x00000010, value);
        }
        public bool Flg20_5
        {
            get => _flg20.IsSet(0x00000020);
            set => _flg20.Set(0x00000020, value);
        }
        public bool Flg20_6
        {
            get => _flg20.IsSet(0x00000040);
            set => _flg20.Set(0x00000040, value);
        }
        public bool Flg20_7
        {
            get => _flg20.IsSet(0x00000080);
            set => _flg20.Set(0x00000080, value);
        }
        /// <summary>
        /// Builds a 3-byte view starting at the first element of _ldn. The length comes from the
        /// count here, so Ldn[3] throws from the span's bounds check. A write such as Ldn[0] = 7
        /// lands in this struct instance, or in a copy of it if the struct was reached by value.
        /// </summary>
        public Span<byte> Ldn => MemoryMarshal.CreateSpan(ref _ldn.FixedElementField, 3);
        /// <summary>
        /// Calti maps bits 0 through 6, masks 0x01 to 0x40. The highest accessor shown, Calti_6,
        /// uses 0x40 = 64 = 1 &lt;&lt; 6.
        /// </summary>
        public bool Calti_0
        {
            get => _calti.IsSet(0x00000001);
            set => _calti.Set(0x00000001, value);
        }
        public bool Calti_1
        {
            get => _calti.IsSet(0x00000002);
            set => _calti.Set(0x00000002, value);
        }
        public bool Calti_2
        {
            get => _calti.IsSet(0x00000004);
            set => _calti.Set(0x00000004, value);
        }
        public bool Calti_3
        {
            get => _calti.IsSet(0x00000008);
            set => _calti.Set(0x00000008, value);
        }
        public bool Calti_4
        {
            get => _calti.IsSet(0x00000010);
            set => _calti.Set(0x00000010, value);
        }
        public bool Calti_5
        {
            get => _calti.IsSet(0x00000020);
            set => _calti.Set(0x00000020, value);
        }
        public bool Calti_6
        {
            get => _calti.IsSet(0x00000040);
            set => _calti.Set(0x00000040, value);
        }
        /// <summary>
        /// _flg21 follows the same full eight-bit mapping as _flg20. Flg21_0 reads mask 0x01 and
        /// Flg21_7 reads mask 0x80.
        /// </summary>
        public bool Flg21_0
        {
            get => _flg21.IsSet(0x00000001);
            set => _flg21.Set(0x00000001, value);
        }
        public bool Flg21_1
        {
            get => _flg21.IsSet(0x00000002);
            set => _flg21.Set(0x00000002, value);
        }
        public bool Flg21_2
        {
            get => _flg21.IsSet(0x00000004);
            set => _flg21.Set(0x00000004, value);
        }
        public bool Flg21_3
        {
            get => _flg21.IsSet(0x00000008);
            set => _flg21.Set(0x00000008, value);
        }
        public bool Flg21_4
        {
            get => _flg21.IsSet(0x00000010);
            set => _flg21.Set(0x00000010, value);
        }
        public bool Flg21_5
        {
            get => _flg21.IsSet(0x00000020);
            set => _flg21.Set(0x00000020, value);
        }
        public bool Flg21_6
        {
            get => _flg21.IsSet(0x00000040);
            set => _flg21.Set(0x00000040, value);
        }
        public bool Flg21_7
        {
            get => _flg21.IsSet(0x00000080);
            set => _flg21.Set(0x00000080, value);
        }
        /// <summary>
        /// Pct, Pibt and Sibt store single bytes as given. Assigning an int needs an explicit cast,
        /// which keeps only the low eight bits, so (byte)300 becomes 44.
        /// </summary>
        public byte Pct { get => _pct; set => _pct = value; }
        public byte Pibt { get => _pibt; set => _pibt = value; }
        public byte Sibt { get => _sibt; set => _sibt = value; }
        /// <summary>
        /// _flg22 is mapped bit by bit from 0x01 to 0x80. Each suffix again equals log2 of its
        /// mask, e.g. Flg22_4 uses 0x10 = 16.
        /// </summary>
        public bool Flg22_0
        {
            get => _flg22.IsSet(0x00000001);
            set => _flg22.Set(0x00000001, value);
        }
        public bool Flg22_1
        {
            get => _flg22.IsSet(0x00000002);
            set => _flg22.Set(0x00000002, value);
        }
        public bool Flg22_2
        {
            get => _flg22.IsSet(0x00000004);
            set => _flg22.Set(0x00000004, value);
        }
        public bool Flg22_3
        {
            get => _flg22.IsSet(0x00000008);
            set => _flg22.Set(0x00000008, value);
        }
        public bool Flg22_4
        {
            get => _flg22.IsSet(0x00000010);
            set => _flg22.Set(0x00000010, value);
        }
        public bool Flg22_5
        {
            get => _flg22.IsSet(0x00000020);
            set => _flg22.Set(0x00000020, value);
        }
        public bool Flg22_6
        {
            get => _flg22.IsSet(0x00000040);
            set => _flg22.Set(0x00000040, value);
        }
        public bool Flg22_7
        {
            get => _flg22.IsSet(0x00000080);
            set => _flg22.Set(0x00000080, value);
        }
        /// <summary>
        /// Ppis1 through Ppis3 are ushort fields with direct accessors, range 0 to 65535. A larger
        /// value has to be cast first and wraps, so (ushort)65536 is stored as 0.
        /// </summary>
        public ushort Ppis1 { get => _ppis1; set => _ppis1 = value; }
        public ushort Ppis2 { get => _ppis2; set => _ppis2 = value; }
        public ushort Ppis3 { get => _ppis3; set => _ppis3 = value; }
        /// <summary>
        /// Ponp and Pons are separate 3-byte views over their own buffers. Each property call
        /// builds a new span. A span taken before the struct is copied still refers to the instance
        /// it came from, not to the copy.
        /// </summary>
        public Span<byte> Ponp => MemoryMarshal.CreateSpan(ref _ponp.FixedElementField, 3);
        public Span<byte> Pons => MemoryMarshal.CreateSpan(ref _pons.FixedElementField, 3);
        /// <summary>
        /// _flg23 is exposed over masks 0x01 to 0x80 with the same index-to-mask rule. For example,
        /// Flg23_6 uses 0x40.
        /// </summary>
        public bool Flg23_0
        {
            get => _flg23.IsSet(0x00000001);
            set => _flg23.Set(0x00000001, value);
        }
        public bool Flg23_1
        {
            get => _flg23.IsSet(0x00000002);
            set => _flg23.Set(0x00000002, value);
        }
        public bool Flg23_2
        {
            get => _flg23.IsSet(0x00000004);
            set => _flg23.Set(0x00000004, value);
        }
        public bool Flg23_3
        {
            get => _flg23.IsSet(0x00000008);
            set => _flg23.Set(0x00000008, value);
        }
        public bool Flg23_4
        {
            get => _flg23.IsSet(0x00000010);
            set => _flg23.Set(0x00000010, value);
        }
        public bool Flg23_5
        {
            get => _flg23.IsSet(0x00000020);
            set => _flg23.Set(0x00000020, value);
        }
        public bool Flg23_6
        {
            get => _flg23.IsSet(0x00000040);
            set => _flg23.Set(0x00000040, value);
        }
        public bool Flg23_7
        {
            get => _flg23.IsSet(0x00000080);
            set => _flg23.Set(0x00000080, value);
        }
        /// <summary>
        /// Defit is a byte stored and returned as is.
        /// </summary>
        public byte Defit { get => _defit; set => _defit = value; }
        /// <summary>
        /// Ten ushort elements, so this view spans the 20 bytes of its field. Like the other array
        /// views, it aliases the struct's storage, and its length is fixed by the count given here
        /// rather than by the buffer declaration. The two must be kept equal, or the span will
        /// reach into the neighbouring fields.
        /// </summary>
        public Span<ushort> Csca => MemoryMarshal.CreateSpan(ref _csca.FixedElementField, 10);
        /// <summary>
        /// These views have the same 10-element ushort shape as Csca. Element i sits at byte offset
        /// 2 * i within its field, so index 9 occupies bytes 18 and 19.
        /// </summary>
        public Span<ushort> Cscqa => MemoryMarshal.CreateSpan(ref _cscqa.FixedElementField, 10);
        public Span<ushort> Cscca => MemoryMarshal.CreateSpan(ref _cscca.FixedElementField, 10);
        public Span<ushort> Csdca => MemoryMarshal.CreateSpan(ref _csdca.FixedElementField, 10);
        public Span<ushort> Ocsa => MemoryMarshal.CreateSpan(ref _ocsa.FixedElementField, 10);
        /// <summary>
        /// These four mode bytes are plain pass-throughs with no range checks.
        /// </summary>
        public byte Picsm { get => _picsm; set => _picsm = value; }
        public byte Pifsm { get => _pifsm; set => _pifsm = value; }
        public byte Pccsm { get => _pccsm; set => _pccsm = value; }
        public byte Pcfsm { get => _pcfsm; set => _pcfsm = value; }
        /// <summary>
        /// Unlike its ushort neighbours, Csloc views its buffer as bytes. Ten elements here are 10
        /// bytes, half of Csca's 20, and each element holds only 0 to 255.
        /// </summary>
        public Span<byte> Csloc => MemoryMarshal.CreateSpan(ref _csloc.FixedElementField, 10);
        /// <summary>
        /// Ten ushorts, or 20 bytes, like Csca and the other ushort arrays in this part.
        /// </summary>
        public Span<ushort> Cscus => MemoryMarshal.CreateSpan(ref _cscus.FixedElementField, 10);
        /// <summary>
        /// _flg24 is mapped over all eight bits. Flg24_0 uses mask 0x01, and each following
        /// accessor doubles the mask, up to 0x80 for Flg24_7.
        /// </summary>
        public bool Flg24_0
        {
            get => _flg24.IsSet(0x00000001);
            set => _flg24.Set(0x00000001, value);
        }
        public bool Flg24_1
        {
            get => _flg24.IsSet(0x00000002);
            set => _flg24.Set(0x00000002, value);
        }
        public bool Flg24_2
        {
            get => _flg24.IsSet(0x00000004);
            set => _flg24.Set(0x00000004, value);
        }
        public bool Flg24_3
        {
            get => _flg24.IsSet(0x00000008);
            set => _flg24.Set(0x00000008, value);
        }
        public bool Flg24_4
        {
            get => _flg24.IsSet(0x00000010);
            set => _flg24.Set(0x00000010, value);
        }
        public bool Flg24_5
        {
            get => _flg24.IsSet(0x00000020);
            set => _flg24.Set(0x00000020, value);
        }
        public bool Flg24_6
        {
            get => _flg24.IsSet(0x00000040);
            set => _flg24.Set(0x00000040, value);
        }
        public bool Flg24_7
        {
            get => _flg24.IsSet(0x00000080);
            set => _flg24.Set(0x00000080, value);
        }
        /// <summary>
        /// Tpcg, Dmode and Dsrmo are byte fields with direct get and set.
        /// </summary>
        public byte Tpcg { get => _tpcg; set => _tpcg = value; }
        public byte Dmode { get => _dmode; set => _dmode = value; }
        public byte Dsrmo { get => _dsrmo; set => _dsrmo = value; }
        /// <summary>
        /// Stflg maps only bits 0 to 3, masks 0x01 to 0x08. Suffix and mask still agree as 1
        /// &lt;&lt; n, e.g. Stflg_2 uses 4.
        /// </summary>
        public bool Stflg_0
        {
            get => _stflg.IsSet(0x00000001);
            set => _stflg.Set(0x00000001, value);
        }
        public bool Stflg_1
        {
            get => _stflg.IsSet(0x00000002);
            set => _stflg.Set(0x00000002, value);
        }
        public bool Stflg_2
        {
            get => _stflg.IsSet(0x00000004);
            set => _stflg.Set(0x00000004, value);
        }
        public bool Stflg_3
        {
            get => _stflg.IsSet(0x00000008);
            set => _stflg.Set(0x00000008, value);
        }
        /// <summary>
        /// _flg25 uses the full eight-bit pattern, masks 0x01 through 0x80.
        /// </summary>
        public bool Flg25_0
        {
            get => _flg25.IsSet(0x00000001);
            set => _flg25.Set(0x00000001, value);
        }
        public bool Flg25_1
        {
            get => _flg25.IsSet(0x00000002);
            set => _flg25.Set(0x00000002, value);
        }
        public bool Flg25_2
        {
            get => _flg25.IsSet(0x00000004);
            set => _flg25.Set(0x00000004, value);
        }
        public bool Flg25_3
        {
            get => _flg25.IsSet(0x00000008);
            set => _flg25.Set(0x00000008, value);
        }
        public bool Flg25_4
        {
            get => _flg25.IsSet(0x00000010);
            set => _flg25.Set(0x00000010, value);
        }
        public bool Flg25_5
        {
            get => _flg25.IsSet(0x00000020);
            set => _flg25.Set(0x00000020, value);
        }
        public bool Flg25_6
        {
            get => _flg25.IsSet(0x00000040);
            set => _flg25.Set(0x00000040, value);
        }
        public bool Flg25_7
        {
            get => _flg25.IsSet(0x00000080);
            set => _flg25.Set(0x00000080, value);
        }
        /// <summary>
        /// Soord is a single byte copied in and out.
        /// </summary>
        public byte Soord { get => _soord; set => _soord = value; }
        /// <summary>
        /// _flg26 repeats the eight-mask layout. For example, Flg26_3 reads 0x08 and Flg26_7 reads
        /// 0x80.
        /// </summary>
        public bool Flg26_0
        {
            get => _flg26.IsSet(0x00000001);
            set => _flg26.Set(0x00000001, value);
        }
        public bool Flg26_1
        {
            get => _flg26.IsSet(0x00000002);
            set => _flg26.Set(0x00000002, value);
        }
        public bool Flg26_2
        {
            get => _flg26.IsSet(0x00000004);
            set => _flg26.Set(0x00000004, value);
        }
        public bool Flg26_3
        {
            get => _flg26.IsSet(0x00000008);
            set => _flg26.Set(0x00000008, value);
        }
        public bool Flg26_4
        {
            get => _flg26.IsSet(0x00000010);
            set => _flg26.Set(0x00000010, value);
        }
        public bool Flg26_5
        {
            get => _flg26.IsSet(0x00000020);
            set => _flg26.Set(0x00000020, value);
        }
        public bool Flg26_6
        {
            get => _flg26.IsSet(0x00000040);
            set => _flg26.Set(0x00000040, value);
        }
        public bool Flg26_7
        {
            get => _flg26.IsSet(0x00000080);
            set => _flg26.Set(0x00000080, value);
        }
        /// <summary>
        /// Urdps is a byte pass-through.
        /// </summary>
        public byte Urdps { get => _urdps; set => _urdps = value; }
        /// <summary>
        /// Ktrn and Gtdn are uint fields covering 0 to 4,294,967,295. Negative int values cannot be
        /// assigned without a cast, and a cast wraps them, so (uint)(-1) becomes 4,294,967,295.
        /// </summary>
        public uint Ktrn { get => _ktrn; set => _ktrn = value; }
        public uint Gtdn { get => _gtdn; set => _gtdn = value; }
        /// <summary>
        /// Ldbn and Ddd are ushort pass-throughs with no checks.
        /// </summary>
        public ushort Ldbn { get => _ldbn; set => _ldbn = value; }
        public ushort Ddd { get => _ddd; set => _ddd = value; }
        /// <summary>
        /// _flg27 follows the same eight-bit mapping. Every accessor pairs the identical mask in
        /// its getter and setter.
        /// </summary>
        public bool Flg27_0
        {
            get => _flg27.IsSet(0x00000001);
            set => _flg27.Set(0x00000001, value);
        }
        public bool Flg27_1
        {
            get => _flg27.IsSet(0x00000002);
            set => _flg27.Set(0x00000002, value);
        }
        public bool Flg27_2
        {
            get => _flg27.IsSet(0x00000004);
            set => _flg27.Set(0x00000004, value);
        }
        public bool Flg27_3
        {
            get => _flg27.IsSet(0x00000008);
            set => _flg27.Set(0x00000008, value);
        }
        public bool Flg27_4
        {
            get => _flg27.IsSet(0x00000010);
            set => _flg27.Set(0x00000010, value);
        }
        public bool Flg27_5
        {
            get => _flg27.IsSet(0x00000020);
            set => _flg27.Set(0x00000020, value);
        }
        public bool Flg27_6
        {
            get => _flg27.IsSet(0x00000040);
            set => _flg27.Set(0x00000040, value);
        }
        public bool Flg27_7
        {
            get => _flg27.IsSet(0x00000080);
            set => _flg27.Set(0x00000080, value);
        }
        /// <summary>
        /// Cltrr holds a uint value with direct accessors.
        /// </summary>
        public uint Cltrr { get => _cltrr; set => _cltrr = value; }
        /// <summary>
        /// Dsloc, Drloc and Defsg are byte fields stored as given.
        /// </summary>
        public byte Dsloc { get => _dsloc; set => _dsloc = value; }
        public byte Drloc { get => _drloc; set => _drloc = value; }
        public byte Defsg { get => _defsg; set => _defsg = value; }
        /// <summary>
        /// Flg28 accessors run 0, 1, then 3 to 7. The suffix still equals the bit index, so Flg28_3
        /// uses 0x08, not 0x04.
        /// </summary>
        public bool Flg28_0
        {
            get => _flg28.IsSet(0x00000001);
            set => _flg28.Set(0x00000001, value);
        }
        public bool Flg28_1
        {
            get => _flg28.IsSet(0x00000002);
            set => _flg28.Set(0x00000002, value);
        }
        public bool Flg28_3
        {
            get => _flg28.IsSet(0x00000008);
            set => _flg28.Set(0x00000008, value);
        }
        public bool Flg28_4
        {
            get => _flg28.IsSet(0x00000010);
            set => _flg28.Set(0x00000010, value);
        }
        public bool Flg28_5
        {
            get => _flg28.IsSet(0x00000020);
            set => _flg28.Set(0x00000020, value);
        }
        public bool Flg28_6
        {
            get => _flg28.IsSet(0x00000040);
            set => _flg28.Set(0x00000040, value);
        }
        public bool Flg28_7
        {
            get => _flg28.IsSet(0x00000080);
            set => _flg28.Set(0x00000080, value);
        }
        /// <summary>
        /// Avedn is a 3-byte view over its own buffer, valid for indices 0 to 2. Writes through it
        /// change this struct instance.
        /// </summary>
        public Span<byte> Avedn => MemoryMarshal.CreateSpan(ref _avedn.FixedElementField, 3);
        /// <summary>
        /// _flg29 is mapped over masks 0x01 to 0x80. For example, Flg29_5 uses 0x20 = 1 &lt;&lt; 5.
        /// </summary>
        public bool Flg29_0
        {
            get => _flg29.IsSet(0x00000001);
            set => _flg29.Set(0x00000001, value);
        }
        public bool Flg29_1
        {
            get => _flg29.IsSet(0x00000002);
            set => _flg29.Set(0x00000002, value);
        }
        public bool Flg29_2
        {
            get => _flg29.IsSet(0x00000004);
            set => _flg29.Set(0x00000004, value);
        }
        public bool Flg29_3
        {
            get => _flg29.IsSet(0x00000008);
            set => _flg29.Set(0x00000008, value);
        }
        public bool Flg29_4
        {
            get => _flg29.IsSet(0x00000010);
            set => _flg29.Set(0x00000010, value);
        }
        public bool Flg29_5
        {
            get => _flg29.IsSet(0x00000020);
            set => _flg29.Set(0x00000020, value);
        }
        public bool Flg29_6
        {
            get => _flg29.IsSet(0x00000040);
            set => _flg29.Set(0x00000040, value);
        }
        public bool Flg29_7
        {
            get => _flg29.IsSet(0x00000080);
            set => _flg29.Set(0x00000080, value);
        }
        /// <summary>
        /// Talar is a ushort stored and returned unchanged.
        /// </summary>
        public ushort Talar { get => _talar; set => _talar = value; }
        /// <summary>
        /// _flg30 uses the full eight-bit pattern, from Flg30_0 at 0x01 to Flg30_7 at 0x80.
        /// </summary>
        public bool Flg30_0
        {
            get => _flg30.IsSet(0x00000001);
            set => _flg30.Set(0x00000001, value);
        }
        public bool Flg30_1
        {
            get => _flg30.IsSet(0x00000002);
            set => _flg30.Set(0x00000002, value);
        }
        public bool Flg30_2
        {
            get => _flg30.IsSet(0x00000004);
            set => _flg30.Set(0x00000004, value);
        }
        public bool Flg30_3
        {
            get => _flg30.IsSet(0x00000008);
            set => _flg30.Set(0x00000008, value);
        }
        public bool Flg30_4
        {
            get => _flg30.IsSet(0x00000010);
            set => _flg30.Set(0x00000010, value);
        }
        public bool Flg30_5
        {
            get => _flg30.IsSet(0x00000020);
            set => _flg30.Set(0x00000020, value);
        }
        public bool Flg30_6
        {
            get => _flg30.IsSet(0x00000040);
            set => _flg30.Set(0x00000040, value);
        }
        public bool Flg30_7
        {
            get => _flg30.IsSet(0x00000080);
            set => _flg30.Set(0x00000080, value);
        }
        /// <summary>
        /// Ean is the longest byte view here, at 13 elements. Indices 0 to 12 are valid, and
        /// Ean[13] throws IndexOutOfRangeException from the span's bounds check.
        /// </summary>
        public Span<byte> Ean => MemoryMarshal.CreateSpan(ref _ean.FixedElementField, 13);
        /// <summary>
        /// Flg31_0 reads and writes bit 0 of _flg31 through mask 0x01.
        /// </summary>
        public bool Flg31_0
        {
            get => _flg31.IsSet(0x00000001);
            set => _flg31.Set(0x00000001, value);
        }
    }
}
