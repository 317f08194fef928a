/*
 * Lays out a 128-byte block as a six-byte Ref and a Code byte, followed by three groups of date
 * fields, each with a three-byte buffer. From offset 112 come a Calc byte, two Date2 values and
 * two buffers. Date2 fields are read and written by value, while byte buffers come back as spans
 * that write straight into the instance. Offsets leave no gaps, and the last field, Tclpd, starts
 * at 125, three bytes before the declared end.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Lorlemex.Kernel.Datatypes;

namespace Lorlemex.ServiceLayer.Entities.Payroll
{
    [StructLayout(LayoutKind.Explicit, Size = 128)]
    internal unsafe struct TXAP_EDF4
    {
        [FieldOffset(0)]
        private fixed byte _ref[6]; //length = 6
        [FieldOffset(6)]
        private byte _code;
        /// <summary>
        /// Each group of three Date2 fields and a three-byte buffer takes 12 bytes. The groups
        /// start at 7, 28 and 49, 21 bytes apart, because the first two are each followed by a
        /// nine-byte buffer.
        /// </summary>
        [FieldOffset(7)]
        private Date2 _start;
        [FieldOffset(10)]
        private Date2 _end;
        [FieldOffset(13)]
        private Date2 _stop;
        [FieldOffset(16)]
        private fixed byte _rate[3]; //length = 3
        [FieldOffset(19)]
        private fixed byte _sp1[9]; //length = 9
        [FieldOffset(28)]
        private Date2 _fasd;
        [FieldOffset(31)]
        private Date2 _faed;
        [FieldOffset(34)]
        private Date2 _fastp;
        [FieldOffset(37)]
        private fixed byte _fadr[3]; //length = 3
        [FieldOffset(40)]
        private fixed byte _sp2[9]; //length = 9
        [FieldOffset(49)]
        private Date2 _sasd;
        [FieldOffset(52)]
        private Date2 _saed;
        [FieldOffset(55)]
        private Date2 _sastp;
        [FieldOffset(58)]
        private fixed byte _sadr[3]; //length = 3
        /// <summary>
        /// Sp3 covers offsets 61 to 111 (61 + 51 = 112), which places Calc at offset 112.
        /// </summary>
        [FieldOffset(61)]
        private fixed byte _sp3[51]; //length = 51
        [FieldOffset(112)]
        private byte _calc;
        [FieldOffset(113)]
        private Date2 _tcdat;
        [FieldOffset(116)]
        private fixed byte _tcper[4]; //length = 4
        [FieldOffset(120)]
        private fixed byte _tcytd[5]; //length = 5
        /// <summary>
        /// Starts three bytes before the declared Size of 128, the same room each other Date2 in
        /// this struct gets before the next offset.
        /// </summary>
        [FieldOffset(125)]
        private Date2 _tclpd;

        public Span<byte> Ref => MemoryMarshal.CreateSpan(ref _ref[0], 6); //length = 6
        public byte Code { get => _code; set => _code = value; }
        public Date2 Start { get => _start; set => _start = value; }
        public Date2 End { get => _end; set => _end = value; }
        public Date2 Stop { get => _stop; set => _stop = value; }
        public Span<byte> Rate => MemoryMarshal.CreateSpan(ref _rate[0], 3); //length = 3
        public Span<byte> Sp1 => MemoryMarshal.CreateSpan(ref _sp1[0], 9); //length = 9
        public Date2 Fasd { get => _fasd; set => _fasd = value; }
        public Date2 Faed { get => _faed; set => _faed = value; }
        public Date2 Fastp { get => _fastp; set => _fastp = value; }
        public Span<byte> Fadr => MemoryMarshal.CreateSpan(ref _fadr[0], 3); //length = 3
        public Span<byte> Sp2 => MemoryMarshal.CreateSpan(ref _sp2[0], 9); //length = 9
        public Date2 Sasd { get => _sasd; set => _sasd = value; }
        public Date2 Saed { get => _saed; set => _saed = value; }
        public Date2 Sastp { get => _sastp; set => _sastp = value; }
        public Span<byte> Sadr => MemoryMarshal.CreateSpan(ref _sadr[0], 3); //length = 3
        public Span<byte> Sp3 => MemoryMarshal.CreateSpan(ref _sp3[0], 51); //length = 51
        public byte Calc { get => _calc; set => _calc = value; }
        public Date2 Tcdat { get => _tcdat; set => _tcdat = value; }
        public Span<byte> Tcper => MemoryMarshal.CreateSpan(ref _tcper[0], 4); //length = 4
        public Span<byte> Tcytd => MemoryMarshal.CreateSpan(ref _tcytd[0], 5); //length = 5
        public Date2 Tclpd { get => _tclpd; set => _tclpd = value; }
    }
}
