/*
 * Fixed 96-byte record of a checkpoint's group, operator and comment text plus one flags byte.
 * Each text property reads and writes its fixed buffer through a span over the struct's own
 * storage and the Text helpers.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Lorlemex.Kernel.Datatypes;

namespace Lorlemex.Kernel.FileManager.Client.Interop
{
    /// <summary>
    /// What is stored with a checkpoint: group, operator, comment and flags. 96 bytes, so it fits
    /// the payload area of a log entry (FileEhdr).
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 96, Pack = 1)]
    public unsafe struct CheckPointInfo
    {
        [FieldOffset(0)]
        fixed byte _gid[3];
        [FieldOffset(3)]
        fixed byte _operator[8];
        [FieldOffset(11)]
        fixed byte _comment[80];
        /// <summary>
        /// The fields end at byte 92, so bytes 92 to 95 belong to no field and only fill out the
        /// declared size.
        /// </summary>
        [FieldOffset(91)]
        byte _flags;

        Span<byte> GidSpan => new(Unsafe.AsPointer(ref _gid[0]), 3);
        Span<byte> OperatorSpan => new(Unsafe.AsPointer(ref _operator[0]), 8);
        Span<byte> CommentSpan => new(Unsafe.AsPointer(ref _comment[0]), 80);

        public CheckPointInfo(string gid, string userId, string comment, CheckPointInfoFlags flags)
        {
            // Set through the properties, so each string goes through the same Text conversion as
            // later writes.
            Gid = gid;
            OperatorName = userId;
            Comment = comment;
            Flags = flags;
        }

        public string Gid
        {
            get => Text.ToStringUnpadded(GidSpan);
            set => Text.ToTextLeftJustified(value, GidSpan);
        }

        public string OperatorName
        {
            get => Text.ToStringUnpadded(OperatorSpan);
            set => Text.ToTextLeftJustified(value, OperatorSpan);
        }

        public string Comment
        {
            get => Text.ToStringUnpadded(CommentSpan);
            set => Text.ToTextLeftJustified(value, CommentSpan);
        }

        public CheckPointInfoFlags Flags
        {
            get => (CheckPointInfoFlags)_flags;
            // Only the enum's low 8 bits are stored.
            set => _flags = (byte)value;
        }
    }
}
