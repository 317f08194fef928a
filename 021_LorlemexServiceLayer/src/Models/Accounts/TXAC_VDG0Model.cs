/*
 * Presents one stored record as a set of typed properties. The constructor keeps the record in a
 * private field along with its record number, and every public property reads or writes a member
 * of that field. Text members go through the kernel Text helper pair. The ten-member Bv, Pd, Wbv
 * and Wpd groups are handed out as byte spans, and the single byte member passes straight through.
 * Internal code can reach the whole record through a ref to the field.
 */
using System;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
    public class TXAC_VDG0Model
    {
        /// <summary>
        /// Holds the record that every property works on. The field is set by the constructor, and
        /// after that it is replaced only through the ref that UnderlyingRecord returns.
        /// </summary>
        private Lorlemex.ServiceLayer.Entities.Accounts.TXAC_VDG0 _rec;

        /// <summary>
        /// Returns a ref to _rec rather than a value, so internal callers can change members or
        /// swap the whole record in place, and the public properties see the change at once.
        /// RandomRecordNumber is not affected by such a swap.
        /// </summary>
        internal ref Lorlemex.ServiceLayer.Entities.Accounts.TXAC_VDG0 UnderlyingRecord
        {
            get => ref _rec;
        }
        /// <summary>
        /// Internal, so models are created only from inside the same assembly. The record number is
        /// stored beside the record, not inside it.
        /// </summary>
        internal TXAC_VDG0Model(uint rrn, Lorlemex.ServiceLayer.Entities.Accounts.TXAC_VDG0 rec)
        {
            _rec = rec;
            RandomRecordNumber = rrn;
        }

        public uint RandomRecordNumber { get; }

        /// <summary>
        /// The setter passes the record's own Des member as the destination and assigns no result.
        /// Whatever storing happens is done by the Text helper on that member.
        /// </summary>
        public string Des
        {
            get => Lorlemex.Kernel.Datatypes.Text.ToStringUnpadded(_rec.Des);
            set => Lorlemex.Kernel.Datatypes.Text.ToTextLeftJustified(value , _rec.Des);
        }

        /// <summary>
        /// Each byte group has getters only, so callers cannot assign a new span and can only work
        /// with the one the record member supplies.
        /// </summary>
        public Span<byte> Bv1
        {
            get => _rec.Bv1;
        }
        public Span<byte> Bv2
        {
            get => _rec.Bv2;
        }
        public Span<byte> Bv3
        {
            get => _rec.Bv3;
        }
        public Span<byte> Bv4
        {
            get => _rec.Bv4;
        }
        public Span<byte> Bv5
        {
            get => _rec.Bv5;
        }
        public Span<byte> Bv6
        {
            get => _rec.Bv6;
        }
        public Span<byte> Bv7
        {
            get => _rec.Bv7;
        }
        public Span<byte> Bv8
        {
            get => _rec.Bv8;
        }
        public Span<byte> Bv9
        {
            get => _rec.Bv9;
        }
        public Span<byte> Bv10
        {
            get => _rec.Bv10;
        }
        public Span<byte> Pd1
        {
            get => _rec.Pd1;
        }
        public Span<byte> Pd2
        {
            get => _rec.Pd2;
        }
        public Span<byte> Pd3
        {
            get => _rec.Pd3;
        }
        public Span<byte> Pd4
        {
            get => _rec.Pd4;
        }
        public Span<byte> Pd5
        {
            get => _rec.Pd5;
        }
        public Span<byte> Pd6
        {
            get => _rec.Pd6;
        }
        public Span<byte> Pd7
        {
            get => _rec.Pd7;
        }
        public Span<byte> Pd8
        {
            get => _rec.Pd8;
        }
        public Span<byte> Pd9
        {
            get => _rec.Pd9;
        }
        public Span<byte> Pd10
        {
            get => _rec.Pd10;
        }
        public Span<byte> Wbv1
        {
            get => _rec.Wbv1;
        }
        public Span<byte> Wbv2
        {
            get => _rec.Wbv2;
        }
        public Span<byte> Wbv3
        {
            get => _rec.Wbv3;
        }
        public Span<byte> Wbv4
        {
            get => _rec.Wbv4;
        }
        public Span<byte> Wbv5
        {
            get => _rec.Wbv5;
        }
        public Span<byte> Wbv6
        {
            get => _rec.Wbv6;
        }
        public Span<byte> Wbv7
        {
            get => _rec.Wbv7;
        }
        public Span<byte> Wbv8
        {
            get => _rec.Wbv8;
        }
        public Span<byte> Wbv9
        {
            get => _rec.Wbv9;
        }
        public Span<byte> Wbv10
        {
            get => _rec.Wbv10;
        }
        public Span<byte> Wpd1
        {
            get => _rec.Wpd1;
        }
        public Span<byte> Wpd2
        {
            get => _rec.Wpd2;
        }
        public Span<byte> Wpd3
        {
            get => _rec.Wpd3;
        }
        public Span<byte> Wpd4
        {
            get => _rec.Wpd4;
        }
        public Span<byte> Wpd5
        {
            get => _rec.Wpd5;
        }
        public Span<byte> Wpd6
        {
            get => _rec.Wpd6;
        }
        public Span<byte> Wpd7
        {
            get => _rec.Wpd7;
        }
        public Span<byte> Wpd8
        {
            get => _rec.Wpd8;
        }
        public Span<byte> Wpd9
        {
            get => _rec.Wpd9;
        }
        public Span<byte> Wpd10
        {
            get => _rec.Wpd10;
        }
        /// <summary>
        /// Direct pass-through with no range check, so any byte value from 0 to 255 reaches the
        /// record unchanged.
        /// </summary>
        public byte Sln
        {
            get => _rec.Sln;
            set => _rec.Sln = value;
        }
        /// <summary>
        /// Read and written by the same Text helper pair as Des, against the record's Sp1 member.
        /// </summary>
        public string Sp1
        {
            get => Lorlemex.Kernel.Datatypes.Text.ToStringUnpadded(_rec.Sp1);
            set => Lorlemex.Kernel.Datatypes.Text.ToTextLeftJustified(value , _rec.Sp1);
        }
    }
}
