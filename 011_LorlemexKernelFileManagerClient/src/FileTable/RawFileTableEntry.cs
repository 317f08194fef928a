/*
 * One 64-byte file table record laid out byte for byte. It holds fixed-width text fields, a region
 * read as either data or index parameters, and single-byte drive, type and feature fields.
 * Properties convert the text fields to and from strings and test the type letter.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Lorlemex.Kernel.Datatypes;

namespace Lorlemex.Kernel.FileManager.Client.FileTable
{
    [StructLayout(LayoutKind.Explicit, Size = 64, Pack = 1)]
    public struct RawFileTableEntry : IEquatable<RawFileTableEntry>
    {
        [FieldOffset(0)]
        unsafe fixed byte _dsc[35];

        [FieldOffset(35)]
        public Dat _dat;

        /// <summary>
        /// _idx starts at the same offset as _dat, so setting Index changes Data and the reverse.
        /// </summary>
        [FieldOffset(35)]
        public Idx _idx;

        [FieldOffset(46)]
        byte _drv;

        [FieldOffset(47)]
        unsafe fixed byte _fnm[8];

        [FieldOffset(55)]
        unsafe fixed byte _ftp[3];

        [FieldOffset(58)]
        byte _typ;

        [FieldOffset(59)]
        byte _fe1;

        [FieldOffset(60)]
        byte _fe2;

        [FieldOffset(61)]
        unsafe fixed byte _spr[3];

        /// <summary>
        /// These spans point into the struct itself through managed references, so they follow
        /// the entry when the garbage collector moves its array.
        /// </summary>
        [UnscopedRef] unsafe Span<byte> Dsc => MemoryMarshal.CreateSpan(ref _dsc[0], 35);
        [UnscopedRef] unsafe Span<byte> Fnm => MemoryMarshal.CreateSpan(ref _fnm[0], 8);
        [UnscopedRef] unsafe Span<byte> Ftp => MemoryMarshal.CreateSpan(ref _ftp[0], 3);

        /// <summary>
        /// An entry is active when its first file-name byte is non-zero, so an all-zero slot counts
        /// as unused.
        /// </summary>
        public unsafe bool IsActive => _fnm[0] != 0;

        public string Description
        {
            get => Text.ToStringUnpadded(Dsc);
            // The setter writes into the entry's own 35 description bytes, changing this struct in
            // place.
            set => Text.ToTextLeftJustified(value, Dsc);
        }

        public Dat Data
        {
            get => _dat;
            set => _dat = value;
        }

        public Idx Index
        {
            get => _idx;
            set => _idx = value;
        }

        public byte DriveReference
        {
            get => _drv;
            set => _drv = value;
        }

        public string FileName
        {
            get => Text.ToStringUnpadded(Fnm);
            set => Text.ToTextLeftJustified(value, Fnm);
        }

        public string FileType
        {
            get => Text.ToStringUnpadded(Ftp);
            set => Text.ToTextLeftJustified(value, Ftp);
        }

        public char FileTypeIndicator
        {
            get => (char)_typ;
            // The indicator is stored in one byte, so setting a char above 255 keeps only its low
            // 8 bits.
            set => _typ = (byte)value;
        }

        public byte FileFeature1
        {
            get => _fe1;
            set => _fe1 = value;
        }

        public byte FileFeature2
        {
            get => _fe2;
            set => _fe2 = value;
        }

        public bool IsIndexFile()
        {
            return FileTypeIndicator == 'I';
        }

        public bool IsDataFile()
        {
            // 'W' and 'T' both count as data files; any other letter, including 0 in an empty
            // slot, is neither data nor index.
            return FileTypeIndicator == 'W' || FileTypeIndicator == 'T';
        }

        public bool IsAutoSize()
        {
            // Bit 7 of the drive reference is the auto-size flag: 0x83 gives true, while 0x03
            // gives false.
            return (DriveReference & 128) != 0;
        }

        public unsafe bool Equals(RawFileTableEntry other)
        {
            // Equality compares all 64 raw bytes, spare and padding bytes included, so entries
            // that match in every property but differ in spare bytes are unequal.
            return MemoryMarshal.AsBytes(MemoryMarshal.CreateReadOnlySpan(ref this, 1)).SequenceEqual(
                MemoryMarshal.AsBytes(MemoryMarshal.CreateReadOnlySpan(ref other, 1)));
        }
    }
}
