using System;
using Lorlemex.Kernel.Datatypes;
using Lorlemex.ServiceLayer.Entities.Accounts;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
    /// <summary>
    /// Wraps one cash-allocation line and keeps the record number it was read under, for writing
    /// back.
    /// </summary>
    public class TXAC_CXL0Model
    {
        private TXAC_CXL0 _rec;
        /// <summary>
        /// Returns the stored record by reference; changes through this reference and through the
        /// properties act on the same data.
        /// </summary>
        internal ref TXAC_CXL0 UnderlyingRecord => ref _rec;

        // ### Constructors

        internal TXAC_CXL0Model(uint rrn, TXAC_CXL0 rec)
        {
            _rec = rec;
            RandomRecordNumber = rrn;
        }

        // ### Methods & Properties

        // -- Random Record Number

        public uint RandomRecordNumber { get; }

        // -- Number 3.0-  (language specific 34369)

        /// <summary>
        /// Number 3.0-  (language specific 34369).
        /// </summary>
        public byte Sln
        {
            get => _rec.Sln;
            set => _rec.Sln = value;
        }

        // -- Number 5.0 - Cash Account Category number   (language specific 43133)

        /// <summary>
        /// Number 5.0 - Cash Account Category number   (language specific 43133).
        /// </summary>
        public ushort Cac
        {
            get => _rec.Cac;
            set => _rec.Cac = value;
        }

        // -- Text - @AC_invN:(invoice number.)   (language specific 11007)

        /// <summary>
        /// Text - @AC_invN:(invoice number.)   (language specific 11007).
        /// </summary>
        public string Inv
        {
            get => Text.ToStringUnpadded(_rec.Inv);
            set => Text.ToTextLeftJustified(value, _rec.Inv);
        }

        // -- Packed Data - @NU_Amnt:(Amount)Units: 131072   (language specific 13040)

        /// <summary>
        /// Packed Data - @NU_Amnt:(Amount)Units: 131072   (language specific 13040).
        /// </summary>
        public Span<byte> Amt => _rec.Amt;

        // -- Number 8.0 - @DT_Date:(Date)   (language specific 13020)

        /// <summary>
        /// Number 8.0 - @DT_Date:(Date)   (language specific 13020).
        /// </summary>
        public Date2 Date
        {
            // Date2 is stored and returned as-is; no conversion or range check happens here.
            get => _rec.Date;
            set => _rec.Date = value;
        }

        // -- Text - @TX_Reason:() <ISO = AC108/1343488 >  (bits 0-7) (language specific 12777)

        /// <summary>
        /// Text - @TX_Reason:() <ISO = AC108/1343488 >  (bits 0-7) (language specific 12777).
        /// </summary>
        public string Reas
        {
            get => Text.ToStringUnpadded(_rec.Reas);
            set => Text.ToTextLeftJustified(value, _rec.Reas);
        }

        // -- Spare - 8 characters

        /// <summary>
        /// Spare - 8 characters.
        /// </summary>
        public string Sp1
        {
            get => Text.ToStringUnpadded(_rec.Sp1);
            set => Text.ToTextLeftJustified(value, _rec.Sp1);
        }

        // -- Number 9.0 - Counter   (language specific id: 34359)

        /// <summary>
        /// Number 9.0 - Counter   (language specific id: 34359).
        /// </summary>
        public uint Ctr
        {
            get => _rec.Ctr;
            set => _rec.Ctr = value;
        }

        // -- Number 9.0 - Previous Network Effect Date, as eight digits   (language specific id: 20495)

        /// <summary>
        /// Number 9.0 - Previous Network Effect Date, as eight digits   (language specific id: 20495).
        /// </summary>
        public uint Pne
        {
            // Kept as a raw number, not as Date2, so no date check is applied to it.
            get => _rec.Pne;
            set => _rec.Pne = value;
        }

        // -- Number 9.0 - Previous Processing Effect Date, as eight digits   (language specific id: 20494)

        /// <summary>
        /// Number 9.0 - Previous Processing Effect Date, as eight digits   (language specific id: 20494).
        /// </summary>
        public uint Ppe
        {
            // Stored the same way as Pne: an unchecked eight-digit number.
            get => _rec.Ppe;
            set => _rec.Ppe = value;
        }
    }
}
