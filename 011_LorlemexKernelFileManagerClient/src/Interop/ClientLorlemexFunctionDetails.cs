using Lorlemex.Kernel.Datatypes;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Lorlemex.Kernel.FileManager.Client.Interop
{
    /// <summary>
    /// Holds information about a Lorlemex Function like its Gid and Description, as the file
    /// manager takes it when a user registers. Same 38-byte layout as the transport's struct of the
    /// same name.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Pack = 1, Size = 38)]
    public unsafe struct ClientLorlemexFunctionDetails
    {
        [FieldOffset(0)]
        private fixed byte _gid[3];

        [FieldOffset(3)]
        private fixed byte _description[35];

        private Span<byte> _gidSpan { get { return new Span<byte>(Unsafe.AsPointer(ref _gid[0]), 3); } }
        private Span<byte> _descriptionSpan { get { return new Span<byte>(Unsafe.AsPointer(ref _description[0]), 35); } }

        public string Gid { get { return Text.ToString(_gidSpan); } set { Text.ToTextLeftJustified(value, _gidSpan); } }
        public string Description { get { return Text.ToStringUnpadded(_descriptionSpan); } set { Text.ToTextLeftJustified(value, _descriptionSpan); } }

        public ClientLorlemexFunctionDetails(string gid, string description)
        {
            Gid = gid;
            Description = description;
        }
    }
}
