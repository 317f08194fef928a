/*
 * Wraps one TXAH_RSC0 record and its record number. Header fields are read and written as strings
 * or numbers, and the twenty R/H slots are exposed as Span<byte> views over the record's own
 * arrays. Every property reaches the same record instance held in _rec, so changes through the
 * model show up wherever that instance is shared.
 */
using Lorlemex.ServiceLayer.Entities.Hire;
using System;
using Lorlemex.Kernel.Datatypes;

namespace Lorlemex.ServiceLayer.Models.Hire
{
    public class TXAH_RSC0Model
    {
        private TXAH_RSC0 _rec;

        /// <summary>
        /// The ref return lets code in the same assembly read or replace _rec in place. After a
        /// replacement, spans obtained earlier still point at the old arrays.
        /// </summary>
        internal ref TXAH_RSC0 UnderlyingRecord => ref _rec;

        internal TXAH_RSC0Model(uint rrn, TXAH_RSC0 rec)
        {
            _rec = rec;
            RandomRecordNumber = rrn;
        }

        public uint RandomRecordNumber { get; }

        public string Pno
        {
            get => _rec.Pno.ToStringUnpadded();

            set => value.ToTextLeftJustified(_rec.Pno);
        }
        /// <summary>
        /// Ind and Pdg pass through unchanged, as a byte and a ushort.
        /// </summary>
        public byte Ind
        {
            get => _rec.Ind;

            set => _rec.Ind = value;
        }
        public string Sno
        {
            get => _rec.Sno.ToStringUnpadded();

            set => value.ToTextLeftJustified(_rec.Sno);
        }
        public string Ano
        {
            get => _rec.Ano.ToStringUnpadded();

            set => value.ToTextLeftJustified(_rec.Ano);
        }
        public ushort Pdg
        {
            get => _rec.Pdg;

            set => _rec.Pdg = value;
        }
        public string Sp1
        {
            get => _rec.Sp1.ToStringUnpadded();

            set => value.ToTextLeftJustified(_rec.Sp1);
        }
        /// <summary>
        /// R01 to R10 and H01 to H10 alternate as get-only spans. Writes go directly into the
        /// record's arrays, with no copy to write back. An R field has the 5-byte slot in the
        /// entity and an H field the 1 byte after it, though each span's length is simply that of
        /// the array currently held.
        /// </summary>
        public Span<byte> R01 => _rec.R01;
        public Span<byte> H01 => _rec.H01;
        public Span<byte> R02 => _rec.R02;
        public Span<byte> H02 => _rec.H02;
        public Span<byte> R03 => _rec.R03;
        public Span<byte> H03 => _rec.H03;
        public Span<byte> R04 => _rec.R04;
        public Span<byte> H04 => _rec.H04;
        public Span<byte> R05 => _rec.R05;
        public Span<byte> H05 => _rec.H05;
        public Span<byte> R06 => _rec.R06;
        public Span<byte> H06 => _rec.H06;
        public Span<byte> R07 => _rec.R07;
        public Span<byte> H07 => _rec.H07;
        public Span<byte> R08 => _rec.R08;
        public Span<byte> H08 => _rec.H08;
        public Span<byte> R09 => _rec.R09;
        public Span<byte> H09 => _rec.H09;
        public Span<byte> R10 => _rec.R10;
        public Span<byte> H10 => _rec.H10;
        /// <summary>
        /// Sp2 is the trailing text field at offset 87 in the entity.
        /// </summary>
        public string Sp2
        {
            get => _rec.Sp2.ToStringUnpadded();

            set => value.ToTextLeftJustified(_rec.Sp2);
        }

    }
}
