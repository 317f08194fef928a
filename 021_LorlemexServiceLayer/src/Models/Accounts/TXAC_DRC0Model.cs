/*
 * Wraps a TXAC_DRC0 record and its record number. It exposes the P_delno, C_delno and Sp1 text
 * fields as strings read with ToStringUnpadded and written with ToTextLeftJustified.
 */
using Lorlemex.Kernel.Datatypes;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
    public class TXAC_DRC0Model
    {
        private Entities.Accounts.TXAC_DRC0 _rec;
        internal ref Entities.Accounts.TXAC_DRC0 UnderlyingRecord => ref _rec;
        internal TXAC_DRC0Model(uint rrn, Entities.Accounts.TXAC_DRC0 rec)
        {
            _rec = rec;
            RandomRecordNumber = rrn;
        }
        public uint RandomRecordNumber { get; }
        public string P_delno
        {
            get => _rec.P_delno.ToStringUnpadded();
            set => value.ToTextLeftJustified(_rec.P_delno);
        }
        /// <summary>
        /// C_delno is set independently of P_delno; nothing here compares or links the two.
        /// </summary>
        public string C_delno
        {
            get => _rec.C_delno.ToStringUnpadded();
            set => value.ToTextLeftJustified(_rec.C_delno);
        }
        public string Sp1
        {
            get => _rec.Sp1.ToStringUnpadded();
            set => value.ToTextLeftJustified(_rec.Sp1);
        }
    }
}
