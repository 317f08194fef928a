/*
 * Exposes one Entities.Kernel.TXK_DLF4 record and its record number through properties on the
 * private _rec field, in the same shape as TXK_DLF0Model. Numbers pass through, Eds is converted
 * with the Text helpers, and Sca and Reserved are raw spans without setters.
 */
using System;

namespace Lorlemex.ServiceLayer.Models.Kernel
{
    public class TXK_DLF4Model
    {
        private Entities.Kernel.TXK_DLF4 _rec;
        internal ref Entities.Kernel.TXK_DLF4 UnderlyingRecord
        {
            get { return ref _rec; }
        }

        /// <summary>
        /// rrn becomes RandomRecordNumber and stays fixed for the life of the model, even if
        /// UnderlyingRecord is later reassigned.
        /// </summary>
        internal TXK_DLF4Model(uint rrn, Entities.Kernel.TXK_DLF4 rec)
        {
            _rec = rec;
            this.RandomRecordNumber = rrn;
        }

        public uint RandomRecordNumber { get; }

        /// <summary>
        /// Span indexing is bounds-checked, so writing at index Sca.Length throws
        /// IndexOutOfRangeException rather than touching a neighbouring member.
        /// </summary>
        public Span<byte> Sca
        {
            get
            {
                return _rec.Sca;
            }
        }

        public Byte Sif
        {
            get
            {
                return _rec.Sif;
            }
            set
            {
                _rec.Sif = value;
            }
        }

        public Byte Pec
        {
            get
            {
                return _rec.Pec;
            }
            set
            {
                _rec.Pec = value;
            }
        }

        /// <summary>
        /// The UInt16 range is 0 to 65535; an unchecked (ushort)70000 stores 4464.
        /// </summary>
        public UInt16 Sec
        {
            get
            {
                return _rec.Sec;
            }
            set
            {
                _rec.Sec = value;
            }
        }

        public String Eds
        {
            get
            {
                return Lorlemex.Kernel.Datatypes.Text.ToStringUnpadded(_rec.Eds);
            }
            set
            {
                Lorlemex.Kernel.Datatypes.Text.ToTextLeftJustified(value, _rec.Eds);
            }
        }

		/// <summary>
		/// Current Edit Stage – Internal Use Only
		/// </summary>
        public Byte Edst
        {
            get
            {
                return _rec.Edst;
            }
            set
            {
                _rec.Edst = value;
            }
        }

		/// <summary>
		/// Reserved
		/// </summary>
        public Span<byte> Reserved
        {
            get
            {
                return _rec.Reserved;
            }
        }

        /// <summary>
        /// The value is stored as given. Incrementing 4294967295 through this property wraps to 0
        /// in an unchecked context and throws OverflowException in a checked one.
        /// </summary>
        public UInt32 Checkpointno
        {
            get
            {
                return _rec.Checkpointno;
            }
            set
            {
                _rec.Checkpointno = value;
            }
        }
    }
}
