/*
 * Lays out TXAC-SPC0, a 16-byte record keyed on its 15-byte _des buffer and followed by one byte,
 * _stat.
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
    /// The Set and Remove entries use the literal function names #SET and #REM rather than nameof,
    /// so no compiler check ties them to XaFunctions members.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 16)]
    [DialyxReadOnly]
    [DialyxMemory(typeof(VolSet8), Name = "TXAC-SPC0", KeyField = "_des")]
    [Service(SvcConst.Get, nameof(XaFunctions.XM_RRN), typeof(XaMetadata))]
    [Service(SvcConst.Put, nameof(XaFunctions.XM_PUT_KEY), typeof(XaMetadata))]
    [Service(SvcConst.Set, "#SET", typeof(XaMetadata))]
    [Service(SvcConst.Remove, "#REM", typeof(XaMetadata))]
    internal struct TXAC_SPC0
    {
        [FieldOffset(0)] private unsafe fixed byte _des[15];

        public unsafe Span<byte> Des => MemoryMarshal.CreateSpan(ref this._des[0], 15);

        [FieldOffset(15)] private byte _stat;

        public byte Stat
        {
            get => this._stat;
            set => this._stat = value;
        }
    }
}
