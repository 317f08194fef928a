/*
 * Wraps one stored record and its fixed record number so callers can read and change its members
 * as properties. Most members are text, each converted through the kernel Text helper pair. The
 * byte, ushort, bool and Date2 members pass straight through, and Rcd is handed out as a byte span
 * with no setter. Internal code reaches the whole record through the ref that UnderlyingRecord
 * returns.
 */
using System;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
    public class TXAC_VRF0Model
    {
        private Lorlemex.ServiceLayer.Entities.Accounts.TXAC_VRF0 _rec;

        internal ref Lorlemex.ServiceLayer.Entities.Accounts.TXAC_VRF0 UnderlyingRecord
        {
            get => ref _rec;
        }
        /// <summary>
        /// Internal only. The record number is stored apart from the record, so it survives any
        /// later replacement through UnderlyingRecord.
        /// </summary>
        internal TXAC_VRF0Model(uint rrn, Lorlemex.ServiceLayer.Entities.Accounts.TXAC_VRF0 rec)
        {
            _rec = rec;
            RandomRecordNumber = rrn;
        }

        public uint RandomRecordNumber { get; }

        public string Ccode
        {
            get => Lorlemex.Kernel.Datatypes.Text.ToStringUnpadded(_rec.Ccode);
            set => Lorlemex.Kernel.Datatypes.Text.ToTextLeftJustified(value , _rec.Ccode);
        }
        public string Eccc
        {
            get => Lorlemex.Kernel.Datatypes.Text.ToStringUnpadded(_rec.Eccc);
            set => Lorlemex.Kernel.Datatypes.Text.ToTextLeftJustified(value , _rec.Eccc);
        }
        public string Area
        {
            get => Lorlemex.Kernel.Datatypes.Text.ToStringUnpadded(_rec.Area);
            set => Lorlemex.Kernel.Datatypes.Text.ToTextLeftJustified(value , _rec.Area);
        }
        public string Des
        {
            get => Lorlemex.Kernel.Datatypes.Text.ToStringUnpadded(_rec.Des);
            set => Lorlemex.Kernel.Datatypes.Text.ToTextLeftJustified(value , _rec.Des);
        }
        public string Icc
        {
            get => Lorlemex.Kernel.Datatypes.Text.ToStringUnpadded(_rec.Icc);
            set => Lorlemex.Kernel.Datatypes.Text.ToTextLeftJustified(value , _rec.Icc);
        }
        public byte Rnf
        {
            get => _rec.Rnf;
            set => _rec.Rnf = value;
        }
        /// <summary>
        /// Date2 values are stored as given: the model does no date conversion or validation, and
        /// it does not check Regdate and Endregdate against each other.
        /// </summary>
        public Lorlemex.Kernel.Datatypes.Date2 Regdate
        {
            get => _rec.Regdate;
            set => _rec.Regdate = value;
        }
        public string Regno
        {
            get => Lorlemex.Kernel.Datatypes.Text.ToStringUnpadded(_rec.Regno);
            set => Lorlemex.Kernel.Datatypes.Text.ToTextLeftJustified(value , _rec.Regno);
        }

        /// <summary>
        /// There are only two flags here, Flgs_0 and Flgs_1, each bound to its own record member.
        /// </summary>
        public bool Flgs_0
        {
            get => _rec.Flgs_0;
            set => _rec.Flgs_0 = value;
        }

        public bool Flgs_1
        {
            get => _rec.Flgs_1;
            set => _rec.Flgs_1 = value;
        }
        public byte Dvc
        {
            get => _rec.Dvc;
            set => _rec.Dvc = value;
        }
        public ushort Nac
        {
            get => _rec.Nac;
            set => _rec.Nac = value;
        }
        public byte Evc
        {
            get => _rec.Evc;
            set => _rec.Evc = value;
        }
        /// <summary>
        /// Eori and Eori2 are separate text members, so setting one leaves the other unchanged as
        /// far as this class goes.
        /// </summary>
        public string Eori
        {
            get => Lorlemex.Kernel.Datatypes.Text.ToStringUnpadded(_rec.Eori);
            set => Lorlemex.Kernel.Datatypes.Text.ToTextLeftJustified(value , _rec.Eori);
        }
        public Lorlemex.Kernel.Datatypes.Date2 Endregdate
        {
            get => _rec.Endregdate;
            set => _rec.Endregdate = value;
        }
        public string Eori2
        {
            get => Lorlemex.Kernel.Datatypes.Text.ToStringUnpadded(_rec.Eori2);
            set => Lorlemex.Kernel.Datatypes.Text.ToTextLeftJustified(value , _rec.Eori2);
        }
        public string Iossn
        {
            get => Lorlemex.Kernel.Datatypes.Text.ToStringUnpadded(_rec.Iossn);
            set => Lorlemex.Kernel.Datatypes.Text.ToTextLeftJustified(value , _rec.Iossn);
        }
        /// <summary>
        /// No setter, so callers can work only with the span the record member returns.
        /// </summary>
        public Span<byte> Rcd
        {
            get => _rec.Rcd;
        }
        public string Sp1
        {
            get => Lorlemex.Kernel.Datatypes.Text.ToStringUnpadded(_rec.Sp1);
            set => Lorlemex.Kernel.Datatypes.Text.ToTextLeftJustified(value , _rec.Sp1);
        }
    }
}
