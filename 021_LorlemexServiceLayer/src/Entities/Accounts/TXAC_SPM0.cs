/*
 * Lays out the 512-byte TXAC-SPM0 record: three 4-byte unsigned values at 0, 4 and 8, a flag byte
 * at 12 read and written through the Bit helpers, and a 499-byte _sp1 buffer filling the rest.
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
    /// The size is twice that of the 256-byte records; 13 plus 499 gives 512.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 512)]
    [DialyxMemory(typeof(VolSet8), Name = "TXAC-SPM0")]
    [Service(SvcConst.Get, nameof(XaFunctions.XM_RRN), typeof(XaMetadata))]
    [Service(SvcConst.GetNext, nameof(XaFunctions.XM_NXT), typeof(XaMetadata))]
    [Service(SvcConst.Put, nameof(XaFunctions.XM_PUT), typeof(XaMetadata))]
    internal struct TXAC_SPM0
    {
        [FieldOffset(0)] private uint _srn;

        public uint Srn
        {
            get => this._srn;
            set => this._srn = value;
        }

        [FieldOffset(4)] private uint _prn;

        public uint Prn
        {
            get => this._prn;
            set => this._prn = value;
        }

        [FieldOffset(8)] private uint _ptr;

        public uint Ptr
        {
            get => this._ptr;
            set => this._ptr = value;
        }

        [FieldOffset(12)] private byte _fb1;

        /// <summary>
        /// Both flags share _fb1 and are told apart only by the 1 or 2 passed to Bit.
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

        [FieldOffset(13)] private unsafe fixed byte _sp1[499];

        public unsafe Span<byte> Sp1 => MemoryMarshal.CreateSpan(ref this._sp1[0], 499);
    }
}
