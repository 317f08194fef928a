/*
 * Lays out the 256-byte record registered as TXAC-SPA0 field by field at fixed offsets, so a
 * struct value mirrors that memory image exactly. Scalars use plain get/set properties, and the
 * fixed byte arrays are exposed as spans over the struct's own storage.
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
    /// Size 256 matches the end of _acno, 252 plus 4; the two Get entries are identical except for
    /// their Name text.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 256)]
    [DialyxMemory(typeof(VolSet8), Name = "TXAC-SPA0")]
    [Service(SvcConst.Get, nameof(XaFunctions.XM_RRN), typeof(XaMetadata), Name = SvcConst.Get + " request with LNo=1")]
    [Service(SvcConst.Get, nameof(XaFunctions.XM_RRN), typeof(XaMetadata), Name = SvcConst.Get + " request with LNo=2")]
    [Service(SvcConst.GetNext, nameof(XaFunctions.XM_NXT), typeof(XaMetadata))]
    internal struct TXAC_SPA0
    {
        [FieldOffset(0)] private byte _per;

        public byte Per
        {
            get => this._per;
            set => this._per = value;
        }

        [FieldOffset(1)] private byte _yr;

        public byte Yr
        {
            get => this._yr;
            set => this._yr = value;
        }

        [FieldOffset(2)] private byte _rtp;

        public byte Rtp
        {
            get => this._rtp;
            set => this._rtp = value;
        }

        [FieldOffset(3)] private byte _typ;

        public byte Typ
        {
            get => this._typ;
            set => this._typ = value;
        }

        [FieldOffset(4)] private uint _rrn;

        public uint Rrn
        {
            get => this._rrn;
            set => this._rrn = value;
        }

        [FieldOffset(8)] private byte _lno;

        public byte Lno
        {
            get => this._lno;
            set => this._lno = value;
        }

        /// <summary>
        /// A ushort at offset 9 covers bytes 9 and 10, which is why _ina starts at 11.
        /// </summary>
        [FieldOffset(9)] private ushort _ocsn;

        public ushort Ocsn
        {
            get => this._ocsn;
            set => this._ocsn = value;
        }

        [FieldOffset(11)] private unsafe fixed byte _ina[100];

        /// <summary>
        /// The span aliases this instance's bytes rather than copying them, so writes through it
        /// change the record; on a copied struct they change only the copy, and the span must not
        /// outlive the instance.
        /// </summary>
        public unsafe Span<byte> Ina => MemoryMarshal.CreateSpan(ref this._ina[0], 100);


        [FieldOffset(111)] private unsafe fixed byte _dna[100];

        public unsafe Span<byte> Dna => MemoryMarshal.CreateSpan(ref this._dna[0], 100);


        /// <summary>
        /// 41 bytes fill offsets 211 to 251, ending where _acno begins.
        /// </summary>
        [FieldOffset(211)] private unsafe fixed byte _sp1[41];

        public unsafe Span<byte> Sp1 => MemoryMarshal.CreateSpan(ref this._sp1[0], 41);

        [FieldOffset(252)] private uint _acno;

        public uint Acno
        {
            get => this._acno;
            set => this._acno = value;
        }
    }
}
