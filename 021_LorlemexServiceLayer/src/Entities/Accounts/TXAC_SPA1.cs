/*
 * Lays out the 256-byte TXAC-SPA1 record at explicit offsets, keyed on the _ins buffer. Bytes 0 to
 * 10 and the trailing _acno at 252 use the same offsets and types as TXAC-SPA0, while bytes 11 to
 * 251 are divided into _ins, _tuid, _value, _change and _sp1. Accessors work in place: scalar
 * properties read and write the fields, and span properties alias the fixed buffers.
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
    /// KeyField names the private field _ins as a literal string, which the compiler does not
    /// check, so it must follow any rename of that field.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 256)]
    [DialyxMemory(typeof(VolSet8), Name = "TXAC-SPA1", KeyField = "_ins")]
    [Service(SvcConst.Get, nameof(XaFunctions.XM_RRN), typeof(XaMetadata), Name = SvcConst.Get + " Request with LNo=1")]
    [Service(SvcConst.Get, nameof(XaFunctions.XM_KEY_GT), typeof(XaMetadata), Name = SvcConst.Get + " Request with LNo=2")]
    [Service(SvcConst.Remove, nameof(XaFunctions.XM_RRN), typeof(XaMetadata), Name = SvcConst.Remove + " Request with LNo=1")]
    [Service(SvcConst.Remove, nameof(XaFunctions.XM_KEY_EQ), typeof(XaMetadata), Name = SvcConst.Remove + " Request with LNo=2")]
    [Service(SvcConst.GetNext, nameof(XaFunctions.XM_NXT), typeof(XaMetadata), Name = SvcConst.GetNext)]
    internal struct TXAC_SPA1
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

        [FieldOffset(9)] private ushort _ocsn;

        public ushort Ocsn
        {
            get => this._ocsn;
            set => this._ocsn = value;
        }

        [FieldOffset(11)] private unsafe fixed byte _ins[100];

        public unsafe Span<byte> Ins => MemoryMarshal.CreateSpan(ref this._ins[0], 100);

        /// <summary>
        /// Tuid is declared as 10 uint elements, so its span length counts elements, not bytes.
        /// </summary>
        [FieldOffset(111)] private unsafe fixed uint _tuid[10];

        /// <summary>
        /// Ten 4-byte elements take 40 bytes, 111 to 150, so _value starts at 151.
        /// </summary>
        public unsafe Span<uint> Tuid => MemoryMarshal.CreateSpan(ref this._tuid[0], 10);

        [FieldOffset(151)] private unsafe fixed byte _value[60];

        public unsafe Span<byte> Value => MemoryMarshal.CreateSpan(ref this._value[0], 60);

        [FieldOffset(211)] private unsafe fixed byte _change[6];

        public unsafe Span<byte> Change => MemoryMarshal.CreateSpan(ref this._change[0], 6);

        /// <summary>
        /// 35 bytes cover 217 to 251, up to _acno.
        /// </summary>
        [FieldOffset(217)] private unsafe fixed byte _sp1[35];

        public unsafe Span<byte> Sp1 => MemoryMarshal.CreateSpan(ref this._sp1[0], 35);

        [FieldOffset(252)] private uint _acno;

        public uint Acno
        {
            get => this._acno;
            set => this._acno = value;
        }
    }
}
