/*
 * Wraps a TXAC_SLD0 record and its record number. Nam, Des, Cds and Sp1 are read as unpadded
 * strings and written with the left-justified helper, while Oldfno and the two flags pass straight
 * through to the record.
 */
using Lorlemex.Kernel.Datatypes;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
    public class TXAC_SLD0Model
    {
        private ServiceLayer.Entities.Accounts.TXAC_SLD0 _rec;

        /// <summary>
        /// A reference to the held field, so internal code sees and keeps every change the
        /// properties make.
        /// </summary>
        internal ref ServiceLayer.Entities.Accounts.TXAC_SLD0 UnderlyingRecord { get { return ref _rec; } }

        internal TXAC_SLD0Model(uint rrn, ServiceLayer.Entities.Accounts.TXAC_SLD0 rec)
        {
            _rec = rec;
            RandomRecordNumber = rrn;
        }

        public uint RandomRecordNumber { get; }

        public string Nam
        {
            get => Text.ToStringUnpadded(_rec.Nam);
            set => Text.ToTextLeftJustified(value, _rec.Nam);
        }

        public string Des
        {
            get => Text.ToStringUnpadded(_rec.Des);
            set => Text.ToTextLeftJustified(value, _rec.Des);
        }

        public string Cds
        {
            get => Text.ToStringUnpadded(_rec.Cds);
            set => Text.ToTextLeftJustified(value, _rec.Cds);
        }

        /// <summary>
        /// Oldfno is a plain byte with no range check in the setter.
        /// </summary>
        public byte Oldfno
        {
            get => _rec.Oldfno;
            set => _rec.Oldfno = value;
        }

        public bool Flg_0
        {
            get => _rec.Flg_0;
            set => _rec.Flg_0 = value;
        }

        public bool Flg_1
        {
            get => _rec.Flg_1;
            set => _rec.Flg_1 = value;
        }

        public string Sp1
        {
            get => Text.ToStringUnpadded(_rec.Sp1);
            set => Text.ToTextLeftJustified(value, _rec.Sp1);
        }
    }
}
