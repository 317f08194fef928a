/*
 * Holds one record with the record number passed in, and its properties read and write that
 * record's fields directly.
 */
namespace Lorlemex.ServiceLayer.Models.Accounts {
    using Lorlemex.Kernel.Datatypes;
    using Lorlemex.ServiceLayer.Entities.Accounts;

    using System;

    public class TXAC_CTA0Model {
        private TXAC_CTA0 _rec;

        /// <summary>
        /// Returns a reference, not a value, so code in the same assembly can read or overwrite the
        /// whole record at once while RandomRecordNumber stays as built.
        /// </summary>
        internal ref TXAC_CTA0 UnderlyingRecord => ref _rec;

        internal TXAC_CTA0Model(UInt32 rrn, TXAC_CTA0 rec) {
            this._rec = rec;
            this.RandomRecordNumber = rrn;
        }

        public UInt32 RandomRecordNumber { get; }

        public Byte Led {
            get => this._rec.Led;
            set => this._rec.Led = value;
        }

        public UInt16 Cus {
            get => this._rec.Cus;
            set => this._rec.Cus = value;
        }

        public Byte Year {
            get => this._rec.Year;
            set => this._rec.Year = value;
        }

        public Byte Per {
            get => this._rec.Per;
            set => this._rec.Per = value;
        }

        public Span<Byte> Turn => this._rec.Turn;

        public Span<Byte> Cos => this._rec.Cos;

        /// <summary>
        /// Reads through ToStringUnpadded and writes through ToTextLeftJustified into the record's
        /// own field.
        /// </summary>
        public String Sp1 {
            get => this._rec.Sp1.ToStringUnpadded();
            set => value.ToTextLeftJustified(this._rec.Sp1);
        }

        public UInt32 Cusac {
            get => this._rec.Cusac;
            set => this._rec.Cusac = value;
        }
    }

}
