/*
 * Defines the 24-byte text key for notes index 6, built from an optional type, reference and
 * counter. Every byte starts as a space, and each part is written only when supplied, so omitted
 * parts stay blank in the key.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Lorlemex.Kernel.Datatypes;
using Lorlemex.Kernel.FileManager.Client;
using Lorlemex.ServiceLayer.Entities.Accounts;
using Lorlemex.ServiceLayer.Services.Interfaces.Accounts;

namespace Lorlemex.ServiceLayer.Services.Concrete.Accounts
{
    /// <summary>
    /// Index key 6 for notes: type (3), reference (10), reserved (9), counter (2), 24 bytes.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 24)]
    internal unsafe struct TXAC_NTS_KEY6
    {
        /// <summary>
        /// The offsets follow from the lengths below: 0 + 3 = 3, 3 + 10 = 13, and 13 + 9 = 22.
        /// </summary>
        public const int TypeOffset = 0;
        public const int RefOffset = 3;
        public const int ResOffset = 13;
        public const int CountOffset = 22;

        [FieldOffset(TypeOffset)]
        private fixed byte _type[TypeLength];
        [FieldOffset(RefOffset)]
        private fixed byte _ref[RefLength];
        [FieldOffset(ResOffset)]
        private fixed byte _res[ResLength];
        [FieldOffset(CountOffset)]
        private fixed byte _count[CountLength];
        
        public const int TypeLength = 3;
        public const int RefLength = 10;
        public const int ResLength = 9;
        public const int CountLength = 2;

        public Span<byte> Type { get => MemoryMarshal.CreateSpan(ref _type[0], TypeLength); }
        public Span<byte> Reference { get => MemoryMarshal.CreateSpan(ref _ref[0], RefLength); }
        /// <summary>
        /// The constructor never writes the reserved field, so it is always spaces in a constructed
        /// key.
        /// </summary>
        public Span<byte> Reserved { get => MemoryMarshal.CreateSpan(ref _res[0], ResLength); }
        public Span<byte> Counter { get => MemoryMarshal.CreateSpan(ref _count[0], CountLength); }
        /// <summary>
        /// Length is CountOffset + CountLength, 24, the declared struct size.
        /// </summary>
        public Span<byte> This { get => MemoryMarshal.CreateSpan(ref _type[0], CountOffset + CountLength); }

        public TXAC_NTS_KEY6(string type, string reference, byte? count)
        {
            This.Fill(0x20);
            // Type is written left-justified. A null or empty type leaves its three bytes as
            // spaces.
            if (false == string.IsNullOrEmpty(type)) Text.ToTextLeftJustified(type, Type);
            // Reference is written with 'L' and 0x2d, where the AAD and CON keys use 'R'. A null
            // or empty reference leaves the field blank.
            if (false == string.IsNullOrEmpty(reference)) Text.ToKey(reference, Reference, 'L', 0x2d);
            // The count is widened to uint for the text conversion into two bytes. A null count
            // leaves the counter as spaces.
            if (null != count) Text.ToText((uint)count, Counter, NumericTextFormat.TextZeroFilled);
        }

        /// <summary>
        /// Maps NotesType.Event to "EVT" and throws ArgumentOutOfRangeException for any other
        /// value.
        /// </summary>
        private string NotesTypeString(NotesType type)
        {
            return type switch
            {
                NotesType.Event => "EVT",
                _ => throw new ArgumentOutOfRangeException(nameof(type), type, null)
            };
        }
    }
}
