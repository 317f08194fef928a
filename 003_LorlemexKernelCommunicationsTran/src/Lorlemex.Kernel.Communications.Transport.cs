/*
 * Defines the 38-byte block that identifies a client's function: a 3-byte group id followed by a
 * 35-byte description. The connect request embeds this block at offset 82. The text properties
 * convert through private spans over the fixed buffers.
 */
using Lorlemex.Kernel.Datatypes;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Lorlemex.Kernel.Communications.Transport
{
    /// <summary>
    /// Holds information about a Lorlemex Function like its Gid and Description
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(LayoutKind.Explicit, Pack = 1, Size = 38)]
    public unsafe struct ClientLorlemexFunctionDetails
    {
        [FieldOffset(0)]
        private fixed byte _gid[3];

        [FieldOffset(3)]
        private fixed byte _description[35];

        private Span<byte> _gidSpan { get { return new Span<byte>(Unsafe.AsPointer(ref _gid[0]), 3); } }
        private Span<byte> _descriptionSpan { get { return new Span<byte>(Unsafe.AsPointer(ref _description[0]), 35); } }

        /// <summary>
        /// Gid reads through Text.ToString while Description uses Text.ToStringUnpadded, so the two
        /// getters read their buffers differently.
        /// </summary>
        public string Gid { get { return Text.ToString(_gidSpan); } set { Text.ToTextLeftJustified(value, _gidSpan); } }
        public string Description { get { return Text.ToStringUnpadded(_descriptionSpan); } set { Text.ToTextLeftJustified(value, _descriptionSpan); } }

        /// <summary>
        /// A default instance leaves all 38 bytes zero, and MakeConnectRequest uses one when no
        /// details are given.
        /// </summary>
        public ClientLorlemexFunctionDetails(string gid, string description)
        {
            Gid = gid;
            Description = description;
        }
    }
}
