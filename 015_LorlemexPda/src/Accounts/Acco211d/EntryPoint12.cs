/*
 * Lays out two fixed-size byte blocks. One is 256 bytes, and its only settable fields are two
 * 16-bit flags. The other is 86 bytes, and its constructor writes a ten-byte call reference.
 */
using Lorlemex.Kernel.Datatypes;
using System;
using System.Runtime.InteropServices;

namespace Lorlemex.Pda.Accounts.Acco211d
{
    #region Entry point #12

    [StructLayout(LayoutKind.Explicit, Size = 256, Pack = 1)]
    internal unsafe struct EntryPoint12
    {
        [FieldOffset(0)]
        private uint _caller_hwnd;

        [FieldOffset(4)]
        private fixed byte _postcode[10];

        [FieldOffset(14)]
        private byte _actyp;

        [FieldOffset(15)]
        private uint _low_cust;

        [FieldOffset(19)]
        private ushort _ledger_required;
        /// <summary>
        /// True is stored as 1 and false as 0 across two bytes, and any nonzero value reads back as
        /// true.
        /// </summary>
        public bool LedgerRequired { get => _ledger_required != 0; set => _ledger_required = (ushort)(value ? 1 : 0); }

        [FieldOffset(21)]
        private ushort _enquiry_required;
        public bool EnquiryRequired { get => _enquiry_required != 0; set => _enquiry_required = (ushort)(value ? 1 : 0); }

        [FieldOffset(23)]
        private byte _ledger;

        [FieldOffset(24)]
        private uint _acno;

        /// <summary>
        /// Pads the block out to its declared size, since 28 + 228 = 256.
        /// </summary>
        [FieldOffset(28)]
        private fixed byte _spare[228];
    }
    #endregion


    #region Entry point #16

    /// <summary>
    /// Fields occupy bytes 0 to 19, and the declared size of 86 pads the remainder; every field has
    /// an explicit offset, so the missing Pack does not move them.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 86)]
    public unsafe struct EntryPoint16
    {
        #region Program Parameters
        [FieldOffset(0)]
        private byte _ledger;

        [FieldOffset(1)]
        private uint _acno;

        [FieldOffset(5)]
        private fixed byte _cref[10];
        /// <summary>
        /// Returns a span over the struct's own fixed buffer, so writing through it changes this
        /// struct in place.
        /// </summary>
        internal Span<byte> Cref { get => MemoryMarshal.CreateSpan(ref _cref[0], 10); }

        [FieldOffset(15)]
        private uint _hwnd;

        [FieldOffset(19)]
        private byte _flg1;
        #endregion

        /// <summary>
        /// Only the reference bytes are written here, and every other field keeps its default of
        /// zero.
        /// </summary>
        public EntryPoint16(string callReference)
        {
            // The call reference is left-justified into the fixed 10 bytes of the block.
            Text.ToTextLeftJustified(callReference, Cref);
        }
    }
    #endregion

}
