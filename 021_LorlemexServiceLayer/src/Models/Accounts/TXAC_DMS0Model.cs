/*
 * Gives typed access to one TXAC_DMS0 record: text fields become strings, boolean and byte members
 * are forwarded, and the Acmp bytes are exposed as a span. Every property reads and writes the
 * single stored record, so a change made through one property is seen by the others and by
 * internal code that takes UnderlyingRecord by reference. The model adds no validation or
 * cross-field rules. The record number is fixed at construction.
 */
using Lorlemex.Kernel.Datatypes;
using System;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
    public class TXAC_DMS0Model
    {
        private Entities.Accounts.TXAC_DMS0 _rec;
        internal ref Entities.Accounts.TXAC_DMS0 UnderlyingRecord => ref _rec;
        /// <summary>
        /// Internal, so models are created only inside this assembly. The record and its number are
        /// stored as given, with no check on either.
        /// </summary>
        internal TXAC_DMS0Model(uint rrn, Entities.Accounts.TXAC_DMS0 rec)
        {
            _rec = rec;
            RandomRecordNumber = rrn;
        }
        public uint RandomRecordNumber { get; }
        public string Des
        {
            get => _rec.Des.ToStringUnpadded();
            set => value.ToTextLeftJustified(_rec.Des);
        }
        /// <summary>
        /// Csln, Csacn and Csdes sit together as a byte, a uint and a string. They are independent
        /// properties, so keeping them consistent is up to the caller.
        /// </summary>
        public byte Csln
        {

            get => _rec.Csln;
            set => _rec.Csln = value;
        }
        public uint Csacn
        {

            get => _rec.Csacn;
            set => _rec.Csacn = value;
        }
        public string Csdes
        {
            get => _rec.Csdes.ToStringUnpadded();
            set => value.ToTextLeftJustified(_rec.Csdes);
        }
        public string Stkref
        {
            get => _rec.Stkref.ToStringUnpadded();
            set => value.ToTextLeftJustified(_rec.Stkref);
        }
        /// <summary>
        /// Flg_0 to Flg_7 are eight separate booleans on the record, each read and set on its own
        /// with no check against the others.
        /// </summary>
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

        public bool Flg_2
        {
            get => _rec.Flg_2;
            set => _rec.Flg_2 = value;
        }

        public bool Flg_3
        {
            get => _rec.Flg_3;
            set => _rec.Flg_3 = value;
        }

        public bool Flg_4
        {
            get => _rec.Flg_4;
            set => _rec.Flg_4 = value;
        }

        public bool Flg_5
        {
            get => _rec.Flg_5;
            set => _rec.Flg_5 = value;
        }

        public bool Flg_6
        {
            get => _rec.Flg_6;
            set => _rec.Flg_6 = value;
        }

        public bool Flg_7
        {
            get => _rec.Flg_7;
            set => _rec.Flg_7 = value;
        }

        public byte Nolpp
        {

            get => _rec.Nolpp;
            set => _rec.Nolpp = value;
        }
        /// <summary>
        /// Userid is written through ToTextLeftJustified like the other text fields. The model
        /// passes the string on without checking its length or whether it is null.
        /// </summary>
        public string Userid
        {
            get => _rec.Userid.ToStringUnpadded();
            set => value.ToTextLeftJustified(_rec.Userid);
        }
        public byte Loc
        {

            get => _rec.Loc;
            set => _rec.Loc = value;
        }
        /// <summary>
        /// Acmp has a getter only: the span is handed out, but the field cannot be reassigned
        /// through the model.
        /// </summary>
        public Span<byte> Acmp => _rec.Acmp;
        public byte Alf
        {

            get => _rec.Alf;
            set => _rec.Alf = value;
        }

        /// <summary>
        /// Fb2_0 to Fb2_7 form a second set of eight booleans, forwarded exactly like Flg_0 to
        /// Flg_7.
        /// </summary>
        public bool Fb2_0
        {
            get => _rec.Fb2_0;
            set => _rec.Fb2_0 = value;
        }

        public bool Fb2_1
        {
            get => _rec.Fb2_1;
            set => _rec.Fb2_1 = value;
        }

        public bool Fb2_2
        {
            get => _rec.Fb2_2;
            set => _rec.Fb2_2 = value;
        }

        public bool Fb2_3
        {
            get => _rec.Fb2_3;
            set => _rec.Fb2_3 = value;
        }

        public bool Fb2_4
        {
            get => _rec.Fb2_4;
            set => _rec.Fb2_4 = value;
        }

        public bool Fb2_5
        {
            get => _rec.Fb2_5;
            set => _rec.Fb2_5 = value;
        }

        public bool Fb2_6
        {
            get => _rec.Fb2_6;
            set => _rec.Fb2_6 = value;
        }

        public bool Fb2_7
        {
            get => _rec.Fb2_7;
            set => _rec.Fb2_7 = value;
        }

        public byte Dtdm
        {

            get => _rec.Dtdm;
            set => _rec.Dtdm = value;
        }
        public string Ccstk
        {
            get => _rec.Ccstk.ToStringUnpadded();
            set => value.ToTextLeftJustified(_rec.Ccstk);
        }
        public byte Addtyp
        {

            get => _rec.Addtyp;
            set => _rec.Addtyp = value;
        }
        public byte Mot
        {

            get => _rec.Mot;
            set => _rec.Mot = value;
        }
        public string Pkref
        {
            get => _rec.Pkref.ToStringUnpadded();
            set => value.ToTextLeftJustified(_rec.Pkref);
        }
        /// <summary>
        /// Only four Fb3 flags exist, numbered 0 to 3, unlike the eight in each of the Flg and Fb2
        /// sets.
        /// </summary>
        public bool Fb3_0
        {
            get => _rec.Fb3_0;
            set => _rec.Fb3_0 = value;
        }

        public bool Fb3_1
        {
            get => _rec.Fb3_1;
            set => _rec.Fb3_1 = value;
        }

        public bool Fb3_2
        {
            get => _rec.Fb3_2;
            set => _rec.Fb3_2 = value;
        }

        public bool Fb3_3
        {
            get => _rec.Fb3_3;
            set => _rec.Fb3_3 = value;
        }

        /// <summary>
        /// The two Ca_ text fields are independent strings; setting one does not touch the other.
        /// </summary>
        public string Ca_carrier_code
        {
            get => _rec.Ca_carrier_code.ToStringUnpadded();
            set => value.ToTextLeftJustified(_rec.Ca_carrier_code);
        }
        public string Ca_class_code
        {
            get => _rec.Ca_class_code.ToStringUnpadded();
            set => value.ToTextLeftJustified(_rec.Ca_class_code);
        }
        public byte Dwc
        {

            get => _rec.Dwc;
            set => _rec.Dwc = value;
        }
        /// <summary>
        /// Sp1 closes the record and uses the same unpadded read and left-justified write as the
        /// other strings.
        /// </summary>
        public string Sp1
        {
            get => _rec.Sp1.ToStringUnpadded();
            set => value.ToTextLeftJustified(_rec.Sp1);
        }
    }
}
