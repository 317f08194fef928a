using System;
using Lorlemex.Kernel.Datatypes;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
    /// <summary>
    /// Wraps one TXAC_EBV0 record with typed properties. Text fields are unpadded on read and
    /// left-justified on write. Sdate and Edate pass Date2 values straight through with no range
    /// check, so an Edate before Sdate is accepted.
    /// </summary>
    public class TXAC_EBV0Model
    {
        /// <summary>
        /// Every accessor reads and writes this field; it is the model's only state apart from the
        /// record number.
        /// </summary>
        Entities.Accounts.TXAC_EBV0 _rec;
        /// <summary>
        /// Gives internal code a reference to the stored record. Writes through it show up in the
        /// properties at once. Replacing the record through it keeps the existing
        /// RandomRecordNumber.
        /// </summary>
        internal ref Entities.Accounts.TXAC_EBV0 UnderlyingRecord => ref _rec;

        /// <summary>
        /// Internal constructor: the record number is supplied separately and never derived from
        /// the record's contents.
        /// </summary>
        internal TXAC_EBV0Model(uint rrn, Entities.Accounts.TXAC_EBV0 rec)
        {
            // Must hold the record before any property is used, since none of them guard against
            // an unset field.
            _rec = rec;
            // The number stays fixed because the property is get-only.
            RandomRecordNumber = rrn;
        }

        /// <summary>
        /// Gets the RRN.
        /// </summary>
        /// <value>The random record number.</value>
        public uint RandomRecordNumber { get; }
        /// <summary>
        /// Gets or sets the Type.
        /// </summary>
        /// <value>The Type.</value>
        public byte Type { get { return _rec.Type; } set { _rec.Type = value; } }
        /// <summary>
        /// Gets or sets the Number.
        /// </summary>
        /// <value>The Number.</value>
        public string Number { get { return Text.ToStringUnpadded(_rec.Number); } set { Text.ToTextLeftJustified(value, _rec.Number); } }
        /// <summary>
        /// Gets or sets the Sp1.
        /// </summary>
        /// <value>The Sp1.</value>
        public string Sp1 { get { return Text.ToStringUnpadded(_rec.Sp1); } set { Text.ToTextLeftJustified(value, _rec.Sp1); } }
        /// <summary>
        /// Gets or sets the Vtype.
        /// </summary>
        /// <value>The Vtype.</value>
        public byte Vtype { get { return _rec.Vtype; } set { _rec.Vtype = value; } }
        /// <summary>
        /// Gets or sets the Flagb1 0.
        /// </summary>
        /// <value>The Flagb1 0.</value>
        public bool Flagb1_0 { get { return _rec.Flagb1_0; } set { _rec.Flagb1_0 = value; } }
        /// <summary>
        /// Gets or sets the Flagb1 1.
        /// </summary>
        /// <value>The Flagb1 1.</value>
        public bool Flagb1_1 { get { return _rec.Flagb1_1; } set { _rec.Flagb1_1 = value; } }
        /// <summary>
        /// Gets or sets the Flagb1 2.
        /// </summary>
        /// <value>The Flagb1 2.</value>
        public bool Flagb1_2 { get { return _rec.Flagb1_2; } set { _rec.Flagb1_2 = value; } }
        /// <summary>
        /// Gets or sets the Flagb1 3.
        /// </summary>
        /// <value>The Flagb1 3.</value>
        public bool Flagb1_3 { get { return _rec.Flagb1_3; } set { _rec.Flagb1_3 = value; } }
        /// <summary>
        /// Gets or sets the Flagb1 4.
        /// </summary>
        /// <value>The Flagb1 4.</value>
        public bool Flagb1_4 { get { return _rec.Flagb1_4; } set { _rec.Flagb1_4 = value; } }
        /// <summary>
        /// Gets or sets the Flagb1 5.
        /// </summary>
        /// <value>The Flagb1 5.</value>
        public bool Flagb1_5 { get { return _rec.Flagb1_5; } set { _rec.Flagb1_5 = value; } }
        /// <summary>
        /// Gets or sets the Sdate.
        /// </summary>
        /// <value>The Sdate.</value>
        public Date2 Sdate { get { return _rec.Sdate; } set { _rec.Sdate = value; } }
        /// <summary>
        /// Gets or sets the Edate.
        /// </summary>
        /// <value>The Edate.</value>
        public Date2 Edate { get { return _rec.Edate; } set { _rec.Edate = value; } }
        /// <summary>
        /// Gets or sets the Des.
        /// </summary>
        /// <value>The Des.</value>
        public string Des { get { return Text.ToStringUnpadded(_rec.Des); } set { Text.ToTextLeftJustified(value, _rec.Des); } }
        /// <summary>
        /// Gets or sets the Site.
        /// </summary>
        /// <value>The Site.</value>
        public byte Site { get { return _rec.Site; } set { _rec.Site = value; } }
        /// <summary>
        /// Gets or sets the Ref.
        /// </summary>
        /// <value>The Ref.</value>
        public string Ref { get { return Text.ToStringUnpadded(_rec.Ref); } set { Text.ToTextLeftJustified(value, _rec.Ref); } }
        /// <summary>
        /// Gets or sets the Uses.
        /// </summary>
        /// <value>The Uses.</value>
        public byte Uses { get { return _rec.Uses; } set { _rec.Uses = value; } }
        /// <summary>
        /// Gets or sets the Lcusgrp.
        /// </summary>
        /// <value>The Lcusgrp.</value>
        public byte Lcusgrp { get { return _rec.Lcusgrp; } set { _rec.Lcusgrp = value; } }
        /// <summary>
        /// Gets or sets the Ucusgrp.
        /// </summary>
        /// <value>The Ucusgrp.</value>
        public byte Ucusgrp { get { return _rec.Ucusgrp; } set { _rec.Ucusgrp = value; } }
        /// <summary>
        /// Gets or sets the Mb qual.
        /// </summary>
        /// <value>The Mb qual.</value>
        public ushort Mb_qual { get { return _rec.Mb_qual; } set { _rec.Mb_qual = value; } }
        /// <summary>
        /// Gets or sets the Mb discount.
        /// </summary>
        /// <value>The Mb discount.</value>
        public ushort Mb_discount { get { return _rec.Mb_discount; } set { _rec.Mb_discount = value; } }
        /// <summary>
        /// Gets or sets the Sp2.
        /// </summary>
        /// <value>The Sp2.</value>
        public string Sp2 { get { return Text.ToStringUnpadded(_rec.Sp2); } set { Text.ToTextLeftJustified(value, _rec.Sp2); } }
    }
}
