/*
 * Maps a 64-byte record: a 30-byte area, three single-byte fields, two 16-bit fields, a byte, a
 * 32-bit field and a 22-byte trailing area. Typed properties read and write each position
 * directly.
 */
using System;
using System.Runtime.InteropServices;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{
    /// <summary>
    /// The offsets run back to back with no gaps: 30+1+1+1+2+2+1+4+22 = 64, so Size 0x40 matches
    /// the last field's end at 0x2A+0x16.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 0x40, CharSet =CharSet.Ansi)]
    unsafe struct TXAC_VAD0
    {
        [FieldOffset(0x000)]
        fixed byte _des[0x1E];
        [FieldOffset(0x01E)]
        byte _inout;
        [FieldOffset(0x01F)]
        byte _vgd;
        [FieldOffset(0x020)]
        byte _sgd;
        /// <summary>
        /// The multi-byte fields start at 0x21, 0x23 and 0x26. They are placed exactly as given
        /// rather than aligned.
        /// </summary>
        [FieldOffset(0x021)]
        ushort _acn;
        [FieldOffset(0x023)]
        ushort _contra;
        [FieldOffset(0x025)]
        byte _cln;
        [FieldOffset(0x026)]
        uint _cacno;
        [FieldOffset(0x02A)]
        fixed byte _sp1[0x16];

        public Span<byte> Des => MemoryMarshal.CreateSpan(ref _des[0], 0x1E);
        public byte Inout 
        { 
            get => _inout;
            set => _inout = value;
        }
        public byte Vgd 
        { 
            get => _vgd;
            set => _vgd = value;
        }
        public byte Sgd 
        { 
            get => _sgd;
            set => _sgd = value;
        }
        public ushort Acn 
        { 
            get => _acn;
            set => _acn = value;
        }
        public ushort Contra 
        { 
            get => _contra;
            set => _contra = value;
        }
        public byte Cln 
        { 
            get => _cln;
            set => _cln = value;
        }
        public uint Cacno 
        { 
            get => _cacno;
            set => _cacno = value;
        }
        public Span<byte> Sp1 => MemoryMarshal.CreateSpan(ref _sp1[0], 0x16);
    }
}
