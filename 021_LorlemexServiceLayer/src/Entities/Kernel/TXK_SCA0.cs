/*
 * Maps an 800-byte binary record onto a struct with explicitly placed fields, so its bytes can be
 * read or written in place without parsing. Runs of bytes are exposed as Span<byte> values built
 * over the struct's own storage. Single bytes, ushorts and the two Date2 values go through plain
 * get/set properties. Fields are packed back to back from offset 0: each offset is the previous
 * offset plus the previous size, and the last 30-byte run ends exactly at 800. A span taken from a
 * copy of the struct writes into that copy, not into the original.
 */
using Lorlemex.Kernel.Datatypes;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Lorlemex.ServiceLayer.Entities.Kernel
{
    /// <summary>
    /// LayoutKind.Explicit places every field only by its FieldOffset, so a wrong offset makes
    /// fields overlap silently instead of failing to compile; Size fixes the total at 800 bytes.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 800)]
    unsafe struct TXK_SCA0
    {
        /// <summary>
        /// Offsets run 0 to 3, 3 to 33, 33 to 93 and onward; inserting or resizing a field means
        /// shifting every later offset and the matching span length.
        /// </summary>
        [FieldOffset(0)]
        private fixed byte _Pid[3];

        [FieldOffset(3)]
        private fixed byte _Name1[30];

        [FieldOffset(33)]
        private fixed byte _Address[60];

        [FieldOffset(93)]
        private fixed byte _Telno[30];

        [FieldOffset(123)]
        private fixed byte _Sca1[52];

        [FieldOffset(175)]
        private fixed byte _Feats[32];

        [FieldOffset(207)]
        private fixed byte _Sca2[3];

        [FieldOffset(210)]
        private fixed byte _Name2[10];

        [FieldOffset(220)]
        private fixed byte _Sca3[2];

        [FieldOffset(222)]
        private fixed byte _Dpdrvs[2];

        [FieldOffset(224)]
        private byte _Clevel;

        [FieldOffset(225)]
        private byte _Sca4;

        /// <summary>
        /// The next field starts at 229, so this layout leaves Date2 three bytes; a wider Date2
        /// would overlap _Initflg.
        /// </summary>
        [FieldOffset(226)]
        private Date2 _WSD;

        [FieldOffset(229)]
        private byte _Initflg;

        [FieldOffset(230)]
        private byte _Flags;

        /// <summary>
        /// This and the next three ushorts sit at odd offsets, which explicit layout allows; they
        /// are read in the machine's native byte order, so on a little-endian machine bytes 0x10
        /// 0x00 at 231 and 232 give 16.
        /// </summary>
        [FieldOffset(231)]
        private ushort _Timint;

        [FieldOffset(233)]
        private ushort _Maxdays;

        [FieldOffset(235)]
        private ushort _Maxchkp;

        [FieldOffset(237)]
        private ushort _Maxbdys;

        /// <summary>
        /// This single byte brings the next field to offset 240.
        /// </summary>
        [FieldOffset(239)]
        private byte _Sp1;

        [FieldOffset(240)]
        private fixed byte _CID[3];

        [FieldOffset(243)]
        private fixed byte _Phead[60];

        [FieldOffset(303)]
        private fixed byte _License[3];

        [FieldOffset(306)]
        private fixed byte _Copyright[40];

        [FieldOffset(346)]
        private fixed byte _OCID[3];

        [FieldOffset(349)]
        private fixed byte _Spare6[5];

        [FieldOffset(354)]
        private byte _Cnmchk;

        [FieldOffset(355)]
        private byte _Feachk;

        [FieldOffset(356)]
        private fixed byte _Version[2];

        [FieldOffset(358)]
        private fixed byte _Kerlicn[6];

        [FieldOffset(364)]
        private byte _Dpflg;

        [FieldOffset(365)]
        private byte _Scrdrv;

        [FieldOffset(366)]
        private byte _Srtdrv;

        [FieldOffset(367)]
        private fixed byte _Sp2[2];

        [FieldOffset(369)]
        private byte _Checksum;

        [FieldOffset(370)]
        private fixed byte _Cfgname[20];

        /// <summary>
        /// As with _WSD, only three bytes lie between here and _Cfgtim at 393.
        /// </summary>
        [FieldOffset(390)]
        private Date2 _Cfgdat;

        [FieldOffset(393)]
        private fixed byte _Cfgtim[2];

        [FieldOffset(395)]
        private fixed byte _Sca5[43];

        [FieldOffset(438)]
        private byte _Rfc;

        [FieldOffset(439)]
        private fixed byte _Sca6[72];

        /// <summary>
        /// Three more native-order ushorts at the odd offsets 511, 513 and 515, ending just before
        /// _Sca7 at 517.
        /// </summary>
        [FieldOffset(511)]
        private ushort _Bpcd;

        [FieldOffset(513)]
        private ushort _Bppd;

        [FieldOffset(515)]
        private ushort _Bphd;

        /// <summary>
        /// The widest run, covering offsets 517 to 696.
        /// </summary>
        [FieldOffset(517)]
        private fixed byte _Sca7[180];

        [FieldOffset(697)]
        private byte _Upddrv;

        [FieldOffset(698)]
        private fixed byte _Sca8[2];

        [FieldOffset(700)]
        private fixed byte _Dealer[40];

        [FieldOffset(740)]
        private fixed byte _Contact[30];

        /// <summary>
        /// Ends at 770 + 30 = 800, matching Size, so no bytes follow the last declared field.
        /// </summary>
        [FieldOffset(770)]
        private fixed byte _Pdesc[30];

        /// <summary>
        /// MemoryMarshal.CreateSpan wraps the fixed buffer without copying and does not check the
        /// length against the buffer. The 3 must therefore match the declared size; a larger number
        /// would let the span reach into _Name1. The span points straight into the struct's memory
        /// and is valid only while that storage is.
        /// </summary>
        public Span<byte> Pid
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref _Pid[0], 3);
            }
        }

        /// <summary>
        /// Writing through this span changes offsets 3 to 32; nothing pads or terminates the
        /// content, so callers decide how a shorter value fills the 30 bytes.
        /// </summary>
        public Span<byte> Name1
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref _Name1[0], 30);
            }
        }

        public Span<byte> Address
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref _Address[0], 60);
            }
        }

        public Span<byte> Telno
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref _Telno[0], 30);
            }
        }

        /// <summary>
        /// Covers offsets 123 to 174, between _Telno and _Feats.
        /// </summary>
        public Span<byte> Sca1
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref _Sca1[0], 52);
            }
        }

        public Span<byte> Feats
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref _Feats[0], 32);
            }
        }

        public Span<byte> Sca2
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref _Sca2[0], 3);
            }
        }

        public Span<byte> Name2
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref _Name2[0], 10);
            }
        }

        public Span<byte> Sca3
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref _Sca3[0], 2);
            }
        }

        public Span<byte> Dpdrvs
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref _Dpdrvs[0], 2);
            }
        }

        /// <summary>
        /// Scalar properties copy the value out and in with no validation, so any byte from 0 to
        /// 255 is accepted.
        /// </summary>
        public byte Clevel
        {
            get
            {
                return this._Clevel;
            }
            set
            {
                this._Clevel = value;
            }
        }

        public byte Sca4
        {
            get
            {
                return this._Sca4;
            }
            set
            {
                this._Sca4 = value;
            }
        }

        public Date2 Wsd
        {
            get
            {
                return this._WSD;
            }
            set
            {
                this._WSD = value;
            }
        }

        public byte Initflg
        {
            get
            {
                return this._Initflg;
            }
            set
            {
                this._Initflg = value;
            }
        }

        public byte Flags
        {
            get
            {
                return this._Flags;
            }
            set
            {
                this._Flags = value;
            }
        }

        /// <summary>
        /// The value is capped at 65535; assigning from a wider integer needs a cast that drops the
        /// high bits, so 70000 is stored as 4464.
        /// </summary>
        public ushort Timint
        {
            get
            {
                return this._Timint;
            }
            set
            {
                this._Timint = value;
            }
        }

        public ushort Maxdays
        {
            get
            {
                return this._Maxdays;
            }
            set
            {
                this._Maxdays = value;
            }
        }

        public ushort Maxchkp
        {
            get
            {
                return this._Maxchkp;
            }
            set
            {
                this._Maxchkp = value;
            }
        }

        public ushort Maxbdys
        {
            get
            {
                return this._Maxbdys;
            }
            set
            {
                this._Maxbdys = value;
            }
        }

        public byte Sp1
        {
            get
            {
                return this._Sp1;
            }
            set
            {
                this._Sp1 = value;
            }
        }

        public Span<byte> Cid
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref _CID[0], 3);
            }
        }

        public Span<byte> Phead
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref _Phead[0], 60);
            }
        }

        public Span<byte> License
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref _License[0], 3);
            }
        }

        public Span<byte> Copyright
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref _Copyright[0], 40);
            }
        }

        public Span<byte> Ocid
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref _OCID[0], 3);
            }
        }

        public Span<byte> Spare6
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref _Spare6[0], 5);
            }
        }

        public byte Cnmchk
        {
            get
            {
                return this._Cnmchk;
            }
            set
            {
                this._Cnmchk = value;
            }
        }

        public byte Feachk
        {
            get
            {
                return this._Feachk;
            }
            set
            {
                this._Feachk = value;
            }
        }

        /// <summary>
        /// Two raw bytes rather than a ushort, so no byte-order interpretation is applied to them.
        /// </summary>
        public Span<byte> Version
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref _Version[0], 2);
            }
        }

        public Span<byte> Kerlicn
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref _Kerlicn[0], 6);
            }
        }

        public byte Dpflg
        {
            get
            {
                return this._Dpflg;
            }
            set
            {
                this._Dpflg = value;
            }
        }

        public byte Scrdrv
        {
            get
            {
                return this._Scrdrv;
            }
            set
            {
                this._Scrdrv = value;
            }
        }

        public byte Srtdrv
        {
            get
            {
                return this._Srtdrv;
            }
            set
            {
                this._Srtdrv = value;
            }
        }

        public Span<byte> Sp2
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref _Sp2[0], 2);
            }
        }

        /// <summary>
        /// Stored and returned as is; nothing in this struct computes it or checks it against the
        /// other fields, so changing other bytes leaves it unchanged.
        /// </summary>
        public byte Checksum
        {
            get
            {
                return this._Checksum;
            }
            set
            {
                this._Checksum = value;
            }
        }

        public Span<byte> Cfgname
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref _Cfgname[0], 20);
            }
        }

        public Date2 Cfgdat
        {
            get
            {
                return this._Cfgdat;
            }
            set
            {
                this._Cfgdat = value;
            }
        }

        /// <summary>
        /// Two raw bytes, unlike the Date2 stored just before them at 390.
        /// </summary>
        public Span<byte> Cfgtim
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref _Cfgtim[0], 2);
            }
        }

        public Span<byte> Sca5
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref _Sca5[0], 43);
            }
        }

        public byte Rfc
        {
            get
            {
                return this._Rfc;
            }
            set
            {
                this._Rfc = value;
            }
        }

        public Span<byte> Sca6
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref _Sca6[0], 72);
            }
        }

        /// <summary>
        /// Read in native byte order like Timint, from offsets 511 and 512.
        /// </summary>
        public ushort Bpcd
        {
            get
            {
                return this._Bpcd;
            }
            set
            {
                this._Bpcd = value;
            }
        }

        public ushort Bppd
        {
            get
            {
                return this._Bppd;
            }
            set
            {
                this._Bppd = value;
            }
        }

        public ushort Bphd
        {
            get
            {
                return this._Bphd;
            }
            set
            {
                this._Bphd = value;
            }
        }

        /// <summary>
        /// The length 180 must match the buffer; any larger value would run into _Upddrv at 697.
        /// </summary>
        public Span<byte> Sca7
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref _Sca7[0], 180);
            }
        }

        public byte Upddrv
        {
            get
            {
                return this._Upddrv;
            }
            set
            {
                this._Upddrv = value;
            }
        }

        /// <summary>
        /// Ends at 699, directly before _Dealer at 700.
        /// </summary>
        public Span<byte> Sca8
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref _Sca8[0], 2);
            }
        }

        public Span<byte> Dealer
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref _Dealer[0], 40);
            }
        }

        public Span<byte> Contact
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref _Contact[0], 30);
            }
        }

        /// <summary>
        /// The final 30 bytes, 770 to 799; a length above 30 here would read past the end of the
        /// 800-byte struct.
        /// </summary>
        public Span<byte> Pdesc
        {
            get
            {
                return MemoryMarshal.CreateSpan(ref _Pdesc[0], 30);
            }
        }
    }
}
