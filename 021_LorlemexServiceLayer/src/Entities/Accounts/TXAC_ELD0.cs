/*
 * Maps a 128-byte record made almost entirely of fixed-width byte fields, most five bytes long,
 * plus one flag byte and two Date2 values. Every byte field is exposed as a span over the struct's
 * own storage, so callers read and write the record in place. Only the flag and the two dates go
 * through typed properties. Offsets are contiguous from 0 to 127, so changing one width means
 * shifting every later offset.
 */
using System;
using Lorlemex.Kernel.Datatypes;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Lorlemex.ServiceLayer.Entities.Accounts
{

    [StructLayout(LayoutKind.Explicit, Size = 128)]
    internal unsafe struct TXAC_ELD0
    {

        /// <summary>
        /// Same ten-byte width as the Ref fields of TXAC_EMP0 and TXAC_ENI0.
        /// </summary>
        [FieldOffset(0)] fixed byte _ref[10];
    
        [FieldOffset(10)] fixed byte _lnm[3];
    
        /// <summary>
        /// From here through _msq the fields lie end to end: eleven five-byte fields and the
        /// two-byte _saf at 53 cover offsets 13 to 69.
        /// </summary>
        [FieldOffset(13)] fixed byte _soh[5];
    
        [FieldOffset(18)] fixed byte _sor[5];
    
        [FieldOffset(23)] fixed byte _oso[5];
    
        [FieldOffset(28)] fixed byte _tas[5];
    
        [FieldOffset(33)] fixed byte _itp[5];
    
        [FieldOffset(38)] fixed byte _ilp[5];
    
        [FieldOffset(43)] fixed byte _ity[5];
    
        [FieldOffset(48)] fixed byte _ily[5];
    
        [FieldOffset(53)] fixed byte _saf[2];
    
        [FieldOffset(55)] fixed byte _rol[5];
    
        [FieldOffset(60)] fixed byte _roq[5];
    
        [FieldOffset(65)] fixed byte _msq[5];
    
        [FieldOffset(70)] byte _fb1;
    
        /// <summary>
        /// The next field starts at offset 74, so the layout reserves three bytes for this Date2;
        /// anything wider would overlap _altm.
        /// </summary>
        [FieldOffset(71)] Date2 _ftd;
    
        [FieldOffset(74)] fixed byte _altm[2];
    
        [FieldOffset(76)] fixed byte _fsu[5];
    
        /// <summary>
        /// Also limited to three bytes, offsets 81 to 83, before _tdq at 84.
        /// </summary>
        [FieldOffset(81)] Date2 _lscd;
    
        [FieldOffset(84)] fixed byte _tdq[5];
    
        [FieldOffset(89)] fixed byte _trin[5];
    
        [FieldOffset(94)] fixed byte _trout[5];
    
        [FieldOffset(99)] fixed byte _binno[10];
    
        [FieldOffset(109)] fixed byte _minm[2];
    
        [FieldOffset(111)] fixed byte _maxm[2];
    
        [FieldOffset(113)] fixed byte _tot3[5];
    
        [FieldOffset(118)] fixed byte _qinw[5];
    
        /// <summary>
        /// Trailing spare bytes: 123 + 5 = 128, matching the declared Size.
        /// </summary>
        [FieldOffset(123)] fixed byte _sp1[5];
    
    
    
        /// <summary>
        /// The length passed here must equal the buffer's declared length, because
        /// MemoryMarshal.CreateSpan does no bounds check and a larger count would expose the next
        /// field's bytes.
        /// </summary>
        public Span<byte> Ref => MemoryMarshal.CreateSpan(ref _ref[0], 10);
    
        public Span<byte> Lnm => MemoryMarshal.CreateSpan(ref _lnm[0], 3);
    
        public Span<byte> Soh => MemoryMarshal.CreateSpan(ref _soh[0], 5);
    
        public Span<byte> Sor => MemoryMarshal.CreateSpan(ref _sor[0], 5);
    
        public Span<byte> Oso => MemoryMarshal.CreateSpan(ref _oso[0], 5);
    
        public Span<byte> Tas => MemoryMarshal.CreateSpan(ref _tas[0], 5);
    
        public Span<byte> Itp => MemoryMarshal.CreateSpan(ref _itp[0], 5);
    
        public Span<byte> Ilp => MemoryMarshal.CreateSpan(ref _ilp[0], 5);
    
        public Span<byte> Ity => MemoryMarshal.CreateSpan(ref _ity[0], 5);
    
        public Span<byte> Ily => MemoryMarshal.CreateSpan(ref _ily[0], 5);
    
        public Span<byte> Saf => MemoryMarshal.CreateSpan(ref _saf[0], 2);
    
        public Span<byte> Rol => MemoryMarshal.CreateSpan(ref _rol[0], 5);
    
        public Span<byte> Roq => MemoryMarshal.CreateSpan(ref _roq[0], 5);
    
        public Span<byte> Msq => MemoryMarshal.CreateSpan(ref _msq[0], 5);
    
        /// <summary>
        /// Reads and writes one bit of _fb1 through Bit, passing 1 as the position; the setter
        /// passes _fb1 by reference so the change lands in this instance.
        /// </summary>
        public bool Fb1_0
        {
            get { return Bit.IsSet(_fb1, 1); }
            set { Bit.Set(ref _fb1, 1, value); }
        }
    
        public Date2 Ftd
        {
            get { return _ftd; }
            set { _ftd = value; }
        }
    
        public Span<byte> Altm => MemoryMarshal.CreateSpan(ref _altm[0], 2);
    
        public Span<byte> Fsu => MemoryMarshal.CreateSpan(ref _fsu[0], 5);
    
        public Date2 Lscd
        {
            get { return _lscd; }
            set { _lscd = value; }
        }
    
        public Span<byte> Tdq => MemoryMarshal.CreateSpan(ref _tdq[0], 5);
    
        public Span<byte> Trin => MemoryMarshal.CreateSpan(ref _trin[0], 5);
    
        public Span<byte> Trout => MemoryMarshal.CreateSpan(ref _trout[0], 5);
    
        public Span<byte> Binno => MemoryMarshal.CreateSpan(ref _binno[0], 10);
    
        public Span<byte> Minm => MemoryMarshal.CreateSpan(ref _minm[0], 2);
    
        public Span<byte> Maxm => MemoryMarshal.CreateSpan(ref _maxm[0], 2);
    
        public Span<byte> Tot3 => MemoryMarshal.CreateSpan(ref _tot3[0], 5);
    
        public Span<byte> Qinw => MemoryMarshal.CreateSpan(ref _qinw[0], 5);
    
        public Span<byte> Sp1 => MemoryMarshal.CreateSpan(ref _sp1[0], 5);
    
    }
    
}
