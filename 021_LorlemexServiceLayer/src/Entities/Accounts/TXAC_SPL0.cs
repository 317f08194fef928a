/*
 * Lays out the 256-byte TXAC-SPL0 record, whose fields run contiguously from offset 0 to 255 with
 * no gaps; the only overlap is inside the nested union at 139. Most fields are fixed byte buffers
 * exposed as spans that write straight into the struct, while Date2 and Clock values are stored
 * inline and copied in and out by their properties. Two flags share one byte through the Bit
 * helpers. Unlike the TXAC-SPA records, _lno and _acno sit near the end, at 233 and 234.
 */
using System;
using System.Runtime.InteropServices;
using Lorlemex.Kernel.Datatypes;
using Lorlemex.Kernel.FileManager.Client;
using Lorlemex.Kernel.FileManager.Client.Attributes;
using Lorlemex.Kernel.ServiceLink;

#pragma warning disable 169

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    /// <summary>
    /// Size 256 is the end of _sp1, 245 plus 11.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 256)]
    [DialyxMemory(typeof(VolSet8), Name = "TXAC-SPL0")]
    [Service(SvcConst.Get, nameof(XaFunctions.XM_RRN), typeof(XaMetadata))]
    [Service(SvcConst.Put, nameof(XaFunctions.XM_PUT_KEY), typeof(XaMetadata))]
    [Service(SvcConst.GetNext, nameof(XaFunctions.XM_NXT), typeof(XaMetadata))]
    internal struct TXAC_SPL0
    {
        [FieldOffset(0)] private unsafe fixed byte _osr[10];

        public unsafe Span<byte> Osr => MemoryMarshal.CreateSpan(ref this._osr[0], 10);

        [FieldOffset(10)] private unsafe fixed byte _xsno[4];

        public unsafe Span<byte> Xsno => MemoryMarshal.CreateSpan(ref this._xsno[0], 4);

        [FieldOffset(14)] private unsafe fixed byte _xpln[2];

        public unsafe Span<byte> Xpln => MemoryMarshal.CreateSpan(ref this._xpln[0], 2);

        [FieldOffset(16)] private byte _cat;

        public byte Cat
        {
            get => this._cat;
            set => this._cat = value;
        }

        [FieldOffset(17)] private unsafe fixed byte _pno[30];

        public unsafe Span<byte> Pno => MemoryMarshal.CreateSpan(ref this._pno[0], 30);

        [FieldOffset(47)] private unsafe fixed byte _ds1[30];

        public unsafe Span<byte> Ds1 => MemoryMarshal.CreateSpan(ref this._ds1[0], 30);
        
        [FieldOffset(77)] private unsafe fixed byte _ds2[30];

        public unsafe Span<byte> Ds2 => MemoryMarshal.CreateSpan(ref this._ds2[0], 30);
        
        [FieldOffset(107)] private unsafe fixed byte _prc[4];

        public unsafe Span<byte> Prc => MemoryMarshal.CreateSpan(ref this._prc[0], 4);

        /// <summary>
        /// _per here is a 3-byte buffer, unlike the single byte _per of the TXAC-SPA records.
        /// </summary>
        [FieldOffset(111)] private unsafe fixed byte _per[3];

        public unsafe Span<byte> Per => MemoryMarshal.CreateSpan(ref this._per[0], 3);

        [FieldOffset(114)] private byte _pod;

        public byte Pod
        {
            get => this._pod;
            set => this._pod = value;
        }

        [FieldOffset(115)] private unsafe fixed byte _dis[4];

        public unsafe Span<byte> Dis => MemoryMarshal.CreateSpan(ref this._dis[0], 4);

        [FieldOffset(119)] private unsafe fixed byte _qty[20];

        public unsafe Span<byte> Qty => MemoryMarshal.CreateSpan(ref this._qty[0], 20);

        /// <summary>
        /// Qbd and Qbp both start at offset 0 of this 16-byte struct, so they are two views of the
        /// same bytes: writing through one changes what the other returns.
        /// </summary>
        [StructLayout(LayoutKind.Explicit, Size = 16)]
        public struct TXAC_SPL0_U
        {
            [FieldOffset(0)] private unsafe fixed byte _qbd[16];

            public unsafe Span<byte> Qbd => MemoryMarshal.CreateSpan(ref this._qbd[0], 16);

            [FieldOffset(0)] private unsafe fixed byte _qbp[16];

            public unsafe Span<byte> Qbp => MemoryMarshal.CreateSpan(ref this._qbp[0], 16);
        }

        /// <summary>
        /// The union is a public field, not a property, and spans 139 to 154; _qty ends at 138 and
        /// _info begins at 155.
        /// </summary>
        [FieldOffset(139)] public TXAC_SPL0_U u;

        [FieldOffset(155)] private unsafe fixed byte _info[30];

        public unsafe Span<byte> Info => MemoryMarshal.CreateSpan(ref this._info[0], 30);

        /// <summary>
        /// The offsets give each Date2 field 3 bytes: _date 185, _sstk_date 203, _estk_date 216 and
        /// _ssnz_date 220 are each followed by another field 3 bytes later. The property returns a
        /// copy, so changing the returned value does not change the record until it is assigned
        /// back.
        /// </summary>
        [FieldOffset(185)] private Date2 _date;

        public Date2 Date
        {
            get => this._date;
            set => this._date = value;
        }

        [FieldOffset(188)] private unsafe fixed byte _opid[8];

        public unsafe Span<byte> Opid => MemoryMarshal.CreateSpan(ref this._opid[0], 8);

        [FieldOffset(196)] private unsafe fixed byte _ltm[2];

        public unsafe Span<byte> Ltm => MemoryMarshal.CreateSpan(ref this._ltm[0], 2);

        [FieldOffset(198)] private unsafe fixed byte _sstk[5];

        public unsafe Span<byte> Sstk => MemoryMarshal.CreateSpan(ref this._sstk[0], 5);

        [FieldOffset(203)] private Date2 _sstk_date;

        public Date2 Sstk_date
        {
            get => this._sstk_date;
            set => this._sstk_date = value;
        }

        [FieldOffset(206)] private unsafe fixed byte _dis2[2];

        public unsafe Span<byte> Dis2 => MemoryMarshal.CreateSpan(ref this._dis2[0], 2);

        [FieldOffset(208)] private unsafe fixed byte _box[3];

        public unsafe Span<byte> Box => MemoryMarshal.CreateSpan(ref this._box[0], 3);

        [FieldOffset(211)] private unsafe fixed byte _estk[5];

        public unsafe Span<byte> Estk => MemoryMarshal.CreateSpan(ref this._estk[0], 5);

        [FieldOffset(216)] private Date2 _estk_date;

        public Date2 Estk_date
        {
            get => this._estk_date;
            set => this._estk_date = value;
        }

        [FieldOffset(219)] private byte _fb1;

        /// <summary>
        /// Fb1_0 and Fb1_1 both live in _fb1 at 219 and differ only in the argument, 1 or 2, passed
        /// to Bit.IsSet and Bit.Set; the setter passes _fb1 by ref so the change lands in the
        /// record.
        /// </summary>
        public bool Fb1_0
        {
            get => Bit.IsSet(this._fb1, 1);
            set => Bit.Set(ref this._fb1, 1, value);
        }

        public bool Fb1_1
        {
            get => Bit.IsSet(this._fb1, 2);
            set => Bit.Set(ref this._fb1, 2, value);
        }

        [FieldOffset(220)] private Date2 _ssnz_date;

        public Date2 Ssnz_date
        {
            get => this._ssnz_date;
            set => this._ssnz_date = value;
        }

        [FieldOffset(223)] private unsafe fixed byte _moq[5];

        public unsafe Span<byte> Moq => MemoryMarshal.CreateSpan(ref this._moq[0], 5);

        [FieldOffset(228)] private unsafe fixed byte _roq[5];

        public unsafe Span<byte> Roq => MemoryMarshal.CreateSpan(ref this._roq[0], 5);

        /// <summary>
        /// _lno at 233 and the 4-byte _acno at 234 to 237 leave 238 free for _created.
        /// </summary>
        [FieldOffset(233)] private byte _lno;

        public byte Lno
        {
            get => this._lno;
            set => this._lno = value;
        }

        [FieldOffset(234)] private uint _acno;

        public uint Acno
        {
            get => this._acno;
            set => this._acno = value;
        }
            
        /// <summary>
        /// _created takes 7 bytes, 238 to 244, as _sp1 begins at 245.
        /// </summary>
        [FieldOffset(238)] private Clock _created;

        public Clock Created
        {
            get => this._created;
            set => this._created = value;
        }
            
        /// <summary>
        /// 11 bytes, 245 to 255, close the record at exactly 256.
        /// </summary>
        [FieldOffset(245)] private unsafe fixed byte _sp1[11];

        public unsafe Span<byte> Sp1 => MemoryMarshal.CreateSpan(ref this._sp1[0], 11);
    }
}
