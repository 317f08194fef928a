using Lorlemex.Kernel.Datatypes;
using System;
using System.Runtime.InteropServices;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    /// <summary>
    /// Explicit 256-byte layout. The fields run to 236 + 20 = 256, so there is no spare tail; _sp1
    /// sits in the middle at 127..158.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 256)]
    unsafe struct TXAC_CCD0
    {
        [FieldOffset(0)] private byte _sln;  // serial length

        /// <summary>
        /// Starts at offset 1, straight after the one-byte _sln, so it is unaligned by layout.
        /// </summary>
        [FieldOffset(1)] private uint _cusac;   //  cus- acc - cbs index  access
        [FieldOffset(5)] private fixed byte _ordno[6]; //  order no - dist-struct
        [FieldOffset(11)] private byte _type; //  credit card type (CN)
        [FieldOffset(12)] private fixed byte _no[19]; //  credit card no   (CN)

        [FieldOffset(31)] private fixed byte _start[4]; //  card start date   (CN)
        [FieldOffset(35)] private fixed byte _expir[4]; //  card expiry date (CN)
        [FieldOffset(39)] private fixed byte _issue[2]; //  card issue no     (CN)


        [FieldOffset(41)] private fixed byte _acode[20]; //  authorisation code (CN)
        [FieldOffset(61)] private fixed byte _value[6]; //  value of card txn (CN)
        [FieldOffset(67)] private byte _ameth; //  authorisation method (CN)
        [FieldOffset(68)] private byte _astat; //  authorisation status (CN)
        /// <summary>
        /// Date2 takes 3 bytes (69..71). Each Clock then takes 7 bytes: 72, 79, 86.
        /// </summary>
        [FieldOffset(69)] private Date2 _adate; //  authorisation (CN)

        /// <summary>
        /// Clock values are copied in and out by the properties, not referenced.
        /// </summary>
        [FieldOffset(72)] private Clock _req; //  authorisation request date time  (CN)
        [FieldOffset(79)] private Clock _res; //  authorisation response date time (CN)
        [FieldOffset(86)] private Clock _pay; //  payment date time                (CN)

        [FieldOffset(93)] private fixed byte _cvc[4]; //  cvc    (CN)

        [FieldOffset(97)] private fixed byte _holdr[30]; //   holders name (CN)

        [FieldOffset(127)] private fixed byte _sp1[32];

        /// <summary>
        /// Sits right after _sp1 (127 + 32 = 159). Moving _sp1 would shift it.
        /// </summary>
        [FieldOffset(159)]
        private byte _psp;//  preferred payment-scheme 'A','M','V'....
        [FieldOffset(160)] private fixed byte _lapid[20]; //  lapid       (CN)
        [FieldOffset(180)] private byte _actyp; //  account type
        [FieldOffset(181)] private fixed byte _chqno[6]; //  cheque number
        /// <summary>
        /// Only bit 0 is described. Remaining bits have no meaning assigned here.
        /// </summary>
        [FieldOffset(187)] private byte _fb1; // flags bit 0 cheque id card required
        [FieldOffset(188)] private fixed byte _pskey[10]; //   cryptopsk(TK_PSAPPSK)

        [FieldOffset(198)] private fixed byte _ptxid[38]; //   computed txid when authorisation is made
        [FieldOffset(236)] private fixed byte _trnid[20]; //   transaction id when authorisation is made


        public byte Sln { get => _sln; set => _sln = value; }

        public uint Cusac { get => _cusac; set => _cusac = value; }

        public Span<byte> Ordno => MemoryMarshal.CreateSpan(ref _ordno[0], 6);

        public byte Type { get => _type; set => _type = value; }

        /// <summary>
        /// Card number and the other card fields are exposed as mutable raw spans over the record.
        /// Anything written lands directly in the stored bytes.
        /// </summary>
        public Span<byte> No => MemoryMarshal.CreateSpan(ref _no[0], 19);

        public Span<byte> Start => MemoryMarshal.CreateSpan(ref _start[0], 4);


        public Span<byte> Expir => MemoryMarshal.CreateSpan(ref _expir[0], 4);


        public Span<byte> Issue => MemoryMarshal.CreateSpan(ref _issue[0], 2);


        public Span<byte> Acode => MemoryMarshal.CreateSpan(ref _acode[0], 20);


        public Span<byte> Value => MemoryMarshal.CreateSpan(ref _value[0], 6);

        public byte Ameth { get => _ameth; set => _ameth = value; }

        public byte Astat { get => _astat; set => _astat = value; }

        public Date2 Adate { get => _adate; set => _adate = value; }

        public Clock Req { get => _req; set => _req = value; }

        public Clock Res { get => _res; set => _res = value; }

        public Clock Pay { get => _pay; set => _pay = value; }

        public Span<byte> Cvc => MemoryMarshal.CreateSpan(ref _cvc[0], 4);

        public Span<byte> Holdr => MemoryMarshal.CreateSpan(ref _holdr[0], 30);

        public Span<byte> Sp1 => MemoryMarshal.CreateSpan(ref _sp1[0], 32);

        public byte Psp { get => _psp; set => _psp = value; }

        public Span<byte> Lapid => MemoryMarshal.CreateSpan(ref _lapid[0], 20);

        public byte Actyp { get => _actyp; set => _actyp = value; }

        public Span<byte> Chqno => MemoryMarshal.CreateSpan(ref _chqno[0], 6);

        /// <summary>
        /// Reads and writes one bit of _fb1 through Bit. Other bits have no accessor.
        /// </summary>
        public bool Fb1_0 { get => Bit.IsSet(_fb1, 1); set => Bit.Set(ref _fb1, 1, value); }

        public Span<byte> Pskey => MemoryMarshal.CreateSpan(ref _pskey[0], 10);

        public Span<byte> Ptxid => MemoryMarshal.CreateSpan(ref _ptxid[0], 38);

        public Span<byte> Trnid => MemoryMarshal.CreateSpan(ref _trnid[0], 20);

    }

}
