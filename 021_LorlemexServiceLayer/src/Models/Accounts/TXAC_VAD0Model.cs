/*
 * Wraps one TXAC_VAD0 record and the record number it was created with, and exposes the record's
 * fields as read-write properties. Des and Sp1 are text and are converted through the Text helpers
 * each time they are read or written. All the other fields are bytes or integers passed straight
 * to and from the record. Every property works on the single _rec field, which UnderlyingRecord
 * also exposes by reference.
 */
using Lorlemex.Kernel.Datatypes;
using Lorlemex.ServiceLayer.Entities.Accounts;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
    public class TXAC_VAD0Model
    {
        private TXAC_VAD0 _rec;

        internal ref TXAC_VAD0 UnderlyingRecord
        {
            get { return ref _rec; }
        }

        /// <summary>
        /// The constructor is internal, so the pairing of record and record number is fixed by code
        /// in this assembly.
        /// </summary>
        internal TXAC_VAD0Model(uint rrn, TXAC_VAD0 rec)
        {
            this._rec = rec;
            RandomRecordNumber = rrn;
        }

        public uint RandomRecordNumber { get; }

        public string Des
        {
            get => Text.ToStringUnpadded(_rec.Des);
            set => Text.ToTextLeftJustified(value, _rec.Des);
        }

        public byte Inout
        {
            get => _rec.Inout;
            set => _rec.Inout = value;
        }

        public byte Vgd
        {
            get => _rec.Vgd;
            set => _rec.Vgd = value;
        }

        public byte Sgd
        {
            get => _rec.Sgd;
            set => _rec.Sgd = value;
        }

        public ushort Acn
        {
            get => _rec.Acn;
            set => _rec.Acn = value;
        }

        public ushort Contra
        {
            get => _rec.Contra;
            set => _rec.Contra = value;
        }

        public byte Cln
        {
            get => _rec.Cln;
            set => _rec.Cln = value;
        }

        /// <summary>
        /// A uint held next to the ushort fields Acn and Contra. Values pass through unchanged,
        /// with no check on range.
        /// </summary>
        public uint Cacno
        {
            get => _rec.Cacno;
            set => _rec.Cacno = value;
        }

        public string Sp1
        {
            get => Text.ToStringUnpadded(_rec.Sp1);
            set => Text.ToTextLeftJustified(value, _rec.Sp1);
        }
    }
}
