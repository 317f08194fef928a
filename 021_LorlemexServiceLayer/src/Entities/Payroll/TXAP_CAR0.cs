/*
 * Lays out a 256-byte record at fixed offsets. Text and number fields are byte spans into the
 * struct's own storage, dates and times are Date2 and Clock fields, and one flag byte has three
 * bool properties. Writing through a span changes that instance in place, and on a copy of the
 * struct the change goes to the copy. The fields run back to back up to offset 121, and Sp1 covers
 * the rest.
 */
using Lorlemex.Kernel.Datatypes;
using System;
using System.Runtime.InteropServices;

namespace Lorlemex.ServiceLayer.Entities.Payroll
{
    [StructLayout(LayoutKind.Explicit, Size = 256)]
    unsafe internal struct TXAP_CAR0
    {
        [FieldOffset(0)]
        private fixed byte _ref[6];
        /// <summary>
        /// Reference number starting with date YYMMDD
        /// </summary>
        public Span<byte> Ref { get { return MemoryMarshal.CreateSpan<byte>(ref _ref[0], 6); } }


        [FieldOffset(6)]
        private fixed byte _des[35];
        /// <summary>
        /// Description #1
        /// </summary>
        public Span<byte> Des { get { return MemoryMarshal.CreateSpan<byte>(ref _des[0], 35); } }


        [FieldOffset(41)]
        private fixed byte _reg[10];
        /// <summary>
        /// Registration number
        /// </summary>
        public Span<byte> Reg { get { return MemoryMarshal.CreateSpan<byte>(ref _reg[0], 10); } }


        [FieldOffset(51)]
        private fixed byte _co2[3];
        /// <summary>
        /// % CO2
        /// </summary>
        public Span<byte> Co2 { get { return MemoryMarshal.CreateSpan<byte>(ref _co2[0], 3); } }


        [FieldOffset(54)]
        private byte _fuel;
        /// <summary>
        /// Fuel is a plain byte, so values other than the two named in its comment are stored
        /// without any check.
        /// </summary>
        public byte Fuel    { get { return _fuel; } set { _fuel = value; } } // type 1 benzin 2 diesel


        /// <summary>
        /// Price, Value and Fuel_value are each six raw bytes, and the struct does no encoding or
        /// parsing of them.
        /// </summary>
        [FieldOffset(55)]
        private fixed byte _price[6];
        public          Span<byte>          Price   {  get { return MemoryMarshal.CreateSpan<byte>(ref _price[0], 6); } }


        /// <summary>
        /// Each Date2 field gets three bytes, as the gap to the next offset shows; for example,
        /// Fdate is at 61 and Tdate at 64.
        /// </summary>
        [FieldOffset(61)]
        private Date2 _fdate;
        public        Date2     Fdate            {  get { return _fdate; } set { _fdate = value; } }
        [FieldOffset(64)]
        private Date2 _tdate;
        public        Date2     Tdate            {  get { return _tdate; } set { _tdate = value; } }
        [FieldOffset(67)]
        private fixed byte _value[6];
        public          Span<byte>          Value   {  get { return MemoryMarshal.CreateSpan<byte>(ref _value[0], 6); } }


        [FieldOffset(73)]
        private fixed byte _fuel_value[6];
        public Span<byte> Fuel_value { get { return MemoryMarshal.CreateSpan<byte>(ref _fuel_value[0], 6); } }


        [FieldOffset(79)]
        private Date2 _fuel_fdate;
        public        Date2     Fuel_fdate            {  get { return _fuel_fdate; } set { _fuel_fdate = value; } }
        [FieldOffset(82)]
        private Date2 _fuel_tdate;
        public        Date2     Fuel_tdate            {  get { return _fuel_tdate; } set { _fuel_tdate = value; } }
        /// <summary>
        /// Only bits 0x1, 0x2 and 0x4 of _fb1 have properties, and the other five bits have no
        /// accessor.
        /// </summary>
        [FieldOffset(85)]
        private byte _fb1;
        public bool Fb1_0  { get { return Bit.IsSet(_fb1, 0x1); } set {  Bit.Set(ref _fb1, 0x1, value); }  } // 0x1  - roundtrip
        public bool Fb1_1    { get { return Bit.IsSet(_fb1, 0x2); } set {  Bit.Set(ref _fb1, 0x2, value); }  } // 0x2  - badly structured
        public bool Fb1_2    { get { return Bit.IsSet(_fb1, 0x4); } set {  Bit.Set(ref _fb1, 0x4, value); }  } // 0x4  - calculate all trips, works for circulating trips


        [FieldOffset(86)]
        private fixed byte _cuser[8];
        public Span<byte> Cuser { get { return MemoryMarshal.CreateSpan<byte>(ref _cuser[0], 8); } }


        /// <summary>
        /// Clock gets seven bytes here, from 94 up to the next field at 101, and Laclk has the same
        /// seven-byte gap from 109 to 116.
        /// </summary>
        [FieldOffset(94)]
        private Clock _cclk;
        public        Clock     Cclk            {  get { return _cclk; } set { _cclk = value; } }
        [FieldOffset(101)]
        private fixed byte _lauser[8];
        public Span<byte> Lauser { get { return MemoryMarshal.CreateSpan<byte>(ref _lauser[0], 8); } }


        [FieldOffset(109)]
        private Clock _laclk;
        public        Clock     Laclk            {  get { return _laclk; } set { _laclk = value; } }
        [FieldOffset(116)]
        private Date2 _rdate;
        public        Date2     Rdate            {  get { return _rdate; } set { _rdate = value; } }
        /// <summary>
        /// Zem is a two-byte ushort at offsets 119 and 120, so when the record is filled from raw
        /// bytes its value follows the machine's byte order.
        /// </summary>
        [FieldOffset(119)]
        private ushort _zem;
        public ushort Zem { get { return _zem; } set { _zem = value; } } // filling


        /// <summary>
        /// Sp1 starts at 121 and runs 135 bytes, ending exactly at the declared size of 256.
        /// </summary>
        [FieldOffset(121)]
        private fixed byte _sp1[135];
        public          Span<byte>          Sp1     {  get { return MemoryMarshal.CreateSpan<byte>(ref _sp1[0], 135); } }
    }
}
