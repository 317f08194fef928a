/*
 * Overlays a 512-byte feed record: a 14-byte head of Site, Ftype, Itype and a 10-byte Ref, then
 * one 498-byte Feed block up to the end. The same head sits at the same offsets in the FED1, FED10
 * and FED2 layouts, which split those trailing 498 bytes into typed fields.
 */
using System;
using System.Runtime.InteropServices;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    [StructLayout(LayoutKind.Explicit, Size = 512)]
    internal unsafe struct TXAC_FED0
    {
        [FieldOffset(0)]private byte _site;
        [FieldOffset(1)]private ushort _ftype;
        [FieldOffset(3)]private byte _itype;
        [FieldOffset(4)]private fixed byte _ref[10];
        [FieldOffset(14)]private fixed byte _feed[498];

        public byte Site
        {
            get { return _site; }
            set { _site = value; }
        }

        public ushort Ftype
        {
            get { return _ftype; }
            set { _ftype = value; }
        }

        public byte Itype
        {
            get { return _itype; }
            set { _itype = value; }
        }

        public Span<byte> Ref
        {
            get { return MemoryMarshal.CreateSpan(ref _ref[0], 10); }
        }

        public Span<byte> Feed
        {
            get { return MemoryMarshal.CreateSpan(ref _feed[0], 498); }
        }
    }
}
