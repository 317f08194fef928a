/*
 * Wraps one TXAC_DEF1 entity with the record number it was read under, and passes every property
 * straight through to that held entity.
 */
using System;


using entity = Lorlemex.ServiceLayer.Entities.Accounts.TXAC_DEF1;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
    using Kernel = global::Lorlemex.Kernel;
    /// <summary>
    /// TXAC_DEF1 /// Key7 Description
    /// </summary>
    public class TXAC_DEF1Model
    {
        /// <summary>
        /// Every property reads and writes this field, and UnderlyingRecord returns a reference to
        /// the field itself.
        /// </summary>
        private entity _rec;
        // API access to allow underlying TransportDataRecord to be extracted
        internal ref entity UnderlyingRecord => ref _rec;

        /// <summary>
        /// Internal, so only this assembly can build the model, and the record number is fixed
        /// here.
        /// </summary>
        internal
        TXAC_DEF1Model(uint rrn, entity rec)
        {
            _rec = rec;
            this.RandomRecordNumber = rrn;
        }

        public uint RandomRecordNumber { get; }

        /// <summary>
        /// account product type(flex)
        /// </summary>
        public string Key 
        {
            get => Kernel.Datatypes.Text.ToStringUnpadded(_rec.Key);
            // Key and Sp1 both store through the left-justified text helper.
            set => Kernel.Datatypes.Text.ToTextLeftJustified(value, _rec.Key);
        }
        public bool Fb1_0
        {
            get => _rec.Fb1_0;
            set => _rec.Fb1_0 = value;
        }
        /// <summary>
        /// Alternative table for statement heading col5
        /// </summary>
        public Span<byte> Ath { get => _rec.Ath; }
        public string Sp1
        {
            get => Kernel.Datatypes.Text.ToStringUnpadded(_rec.Sp1);
            set => Kernel.Datatypes.Text.ToTextLeftJustified(value, _rec.Sp1);
        }
        public ushort Rtp
        {
            get => _rec.Rtp;
            set => _rec.Rtp = value;
        }
    }
}
