/*
 * Wraps one TXAC_BRB0 record held in _rec. The text members Drf, Sp1 and Sp2 are converted with
 * Text.ToStringUnpadded and Text.ToTextLeftJustified, and the byte, ushort, Date2 and uint members
 * are passed straight through. P1b to P13b and Tot are exposed as Span<byte> views over record
 * members.
 */
using Lorlemex.Kernel.Datatypes;
using System;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
    public class TXAC_BRB0Model
    {
        private Entities.Accounts.TXAC_BRB0 _rec;
		/// <summary>
		/// Returns a ref to _rec so internal code sees the changes made both through the setters
		/// and through the spans.
		/// </summary>
		internal ref Entities.Accounts.TXAC_BRB0 UnderlyingRecord => ref _rec;


        /// <summary>
        /// Only this assembly can build the model; the record number is kept outside the record.
        /// </summary>
        internal TXAC_BRB0Model(uint rrn,Entities.Accounts.TXAC_BRB0 rec) { _rec = rec; RandomRecordNumber = rrn; }
        public uint RandomRecordNumber { get; }
        
        public string Drf { get => Text.ToStringUnpadded(_rec.Drf); set => Text.ToTextLeftJustified(value,_rec.Drf); }
        public byte Typ { get => _rec.Typ; set => _rec.Typ = value; }
        public string Sp1 { get => Text.ToStringUnpadded(_rec.Sp1); set => Text.ToTextLeftJustified(value,_rec.Sp1); }
        public byte Dcd { get => _rec.Dcd; set => _rec.Dcd = value; }
        public byte Ccc { get => _rec.Ccc; set => _rec.Ccc = value; }
        public Date2 Dat { get => _rec.Dat; set => _rec.Dat = value; }
        public ushort Acn { get => _rec.Acn; set => _rec.Acn = value; }
        /// <summary>
        /// P1b to P13b and Tot have no setter. Writes go through the returned span into the
        /// record's bytes, and no conversion or length check is done here.
        /// </summary>
        public Span<byte> P1b => _rec.P1b;
        public Span<byte> P2b => _rec.P2b;
        public Span<byte> P3b => _rec.P3b;
        public Span<byte> P4b => _rec.P4b;
        public Span<byte> P5b => _rec.P5b;
        public Span<byte> P6b => _rec.P6b;
        public Span<byte> P7b => _rec.P7b;
        public Span<byte> P8b => _rec.P8b;
        public Span<byte> P9b => _rec.P9b;
        public Span<byte> P10b => _rec.P10b;
        public Span<byte> P11b => _rec.P11b;
        public Span<byte> P12b => _rec.P12b;
        public Span<byte> P13b => _rec.P13b;
        public Span<byte> Tot => _rec.Tot;
        public string Sp2 { get => Text.ToStringUnpadded(_rec.Sp2); set => Text.ToTextLeftJustified(value,_rec.Sp2); }
        public uint Ntp4 { get => _rec.Ntp4; set => _rec.Ntp4 = value; }
    }
}
