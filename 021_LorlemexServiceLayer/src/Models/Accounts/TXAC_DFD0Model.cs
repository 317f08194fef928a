/*
 * Exposes a TXAC_DFD0 record, including its nested u, u.cus, ar.abs and ar.rel groups, as flat
 * properties whose names join the member path with underscores, so public callers need not reach
 * into the nested members. Text members pass through ToStringUnpadded on read and
 * ToTextLeftJustified on write. Numeric, byte and boolean members are read and assigned as they
 * are, with no range check. The model keeps the random record number it was built with, and
 * UnderlyingRecord hands the same stored record back by reference to code in this assembly.
 */
using Lorlemex.Kernel.Datatypes;
using System;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
    public class TXAC_DFD0Model
    {
        private Entities.Accounts.TXAC_DFD0 _rec;
        /// <summary>
        /// Returns a reference to _rec rather than its value, so a caller in this assembly that
        /// assigns through it replaces or edits the very record these properties read and write.
        /// </summary>
        internal ref Entities.Accounts.TXAC_DFD0 UnderlyingRecord => ref _rec;
        internal TXAC_DFD0Model(uint rrn, Entities.Accounts.TXAC_DFD0 rec)
        {
            _rec = rec;
            RandomRecordNumber = rrn;
        }
        /// <summary>
        /// Only the constructor sets this, so the record number stays fixed for as long as the
        /// model lives.
        /// </summary>
        public uint RandomRecordNumber { get; }
        public string Dfref
        {
            get => _rec.Dfref.ToStringUnpadded();
            set => value.ToTextLeftJustified(_rec.Dfref);
        }
        public uint Perno
        {

            get => _rec.Perno;
            set => _rec.Perno = value;
        }
        public string Stkref
        {
            get => _rec.Stkref.ToStringUnpadded();
            set => value.ToTextLeftJustified(_rec.Stkref);
        }
        public byte Dtyp
        {

            get => _rec.Dtyp;
            set => _rec.Dtyp = value;
        }
        public string U_Aref
        {
            get => _rec.u.Aref.ToStringUnpadded();
            set => value.ToTextLeftJustified(_rec.u.Aref);
        }
        public byte U_cus_Grp
        {

            get => _rec.u.cus.Grp;
            set => _rec.u.cus.Grp = value;
        }
        public byte U_cus_Sln
        {

            get => _rec.u.cus.Sln;
            set => _rec.u.cus.Sln = value;
        }
        public uint U_cus_Cusac
        {

            get => _rec.u.cus.Cusac;
            set => _rec.u.cus.Cusac = value;
        }

        /// <summary>
        /// Eqty is exposed as a span with no setter. The eight flags after it belong to the same
        /// ar.abs group and are each forwarded one-to-one, with no check between them.
        /// </summary>
        public Span<byte> Ar_abs_Eqty => _rec.ar.abs.Eqty;
        public bool Ar_abs_Flg_0
        {
            get => _rec.ar.abs.Flg_0;
            set => _rec.ar.abs.Flg_0 = value;
        }

        public bool Ar_abs_Flg_1
        {
            get => _rec.ar.abs.Flg_1;
            set => _rec.ar.abs.Flg_1 = value;
        }

        public bool Ar_abs_Flg_2
        {
            get => _rec.ar.abs.Flg_2;
            set => _rec.ar.abs.Flg_2 = value;
        }

        public bool Ar_abs_Flg_3
        {
            get => _rec.ar.abs.Flg_3;
            set => _rec.ar.abs.Flg_3 = value;
        }

        public bool Ar_abs_Flg_4
        {
            get => _rec.ar.abs.Flg_4;
            set => _rec.ar.abs.Flg_4 = value;
        }

        public bool Ar_abs_Flg_5
        {
            get => _rec.ar.abs.Flg_5;
            set => _rec.ar.abs.Flg_5 = value;
        }

        public bool Ar_abs_Flg_6
        {
            get => _rec.ar.abs.Flg_6;
            set => _rec.ar.abs.Flg_6 = value;
        }

        public bool Ar_abs_Flg_7
        {
            get => _rec.ar.abs.Flg_7;
            set => _rec.ar.abs.Flg_7 = value;
        }

        /// <summary>
        /// The four quantities of the ar.rel group are spans with no setter, so none of them can be
        /// reassigned through the model. The ar.rel flags that follow work the same way as the
        /// ar.abs flags.
        /// </summary>
        public Span<byte> Ar_rel_Hqty => _rec.ar.rel.Hqty;
        public Span<byte> Ar_rel_Cqty => _rec.ar.rel.Cqty;
        public Span<byte> Ar_rel_Wqty => _rec.ar.rel.Wqty;
        public Span<byte> Ar_rel_Aqty => _rec.ar.rel.Aqty;
        public bool Ar_rel_Flg_0
        {
            get => _rec.ar.rel.Flg_0;
            set => _rec.ar.rel.Flg_0 = value;
        }

        public bool Ar_rel_Flg_1
        {
            get => _rec.ar.rel.Flg_1;
            set => _rec.ar.rel.Flg_1 = value;
        }

        public bool Ar_rel_Flg_2
        {
            get => _rec.ar.rel.Flg_2;
            set => _rec.ar.rel.Flg_2 = value;
        }

        public bool Ar_rel_Flg_3
        {
            get => _rec.ar.rel.Flg_3;
            set => _rec.ar.rel.Flg_3 = value;
        }

        public bool Ar_rel_Flg_4
        {
            get => _rec.ar.rel.Flg_4;
            set => _rec.ar.rel.Flg_4 = value;
        }

        public bool Ar_rel_Flg_5
        {
            get => _rec.ar.rel.Flg_5;
            set => _rec.ar.rel.Flg_5 = value;
        }

        public bool Ar_rel_Flg_6
        {
            get => _rec.ar.rel.Flg_6;
            set => _rec.ar.rel.Flg_6 = value;
        }

        public bool Ar_rel_Flg_7
        {
            get => _rec.ar.rel.Flg_7;
            set => _rec.ar.rel.Flg_7 = value;
        }

        /// <summary>
        /// Sp1 is the last text member and is handled like the others: ToStringUnpadded on read and
        /// ToTextLeftJustified on write.
        /// </summary>
        public string Sp1
        {
            get => _rec.Sp1.ToStringUnpadded();
            set => value.ToTextLeftJustified(_rec.Sp1);
        }
    }
}
