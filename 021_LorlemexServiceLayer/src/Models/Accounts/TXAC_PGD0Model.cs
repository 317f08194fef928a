/*
 * Wraps a TXAC_PGD0 record and the record number it belongs to, presenting each field as a
 * property that reads and writes the stored record. Text fields go through ToStringUnpadded on
 * read and ToTextLeftJustified on write. Boolean, UInt16 and UInt32 fields pass through unchanged,
 * and byte-array fields are exposed only as spans. The record-backed properties all read the same
 * stored record, so a change made through one property or through UnderlyingRecord is seen by the
 * others.
 */
using System;
using Lorlemex.ServiceLayer.Entities.Accounts;
using static Lorlemex.Kernel.Datatypes.Text;

namespace Lorlemex.ServiceLayer.Models.Accounts {
    public class TXAC_PGD0Model {
        
        private TXAC_PGD0 _rec;
        /// <summary>
        /// Hands internal callers a reference to the stored record rather than a copy of it, so
        /// edits made through this reference persist in the model.
        /// </summary>
        internal ref TXAC_PGD0 UnderlyingRecord { get { return ref _rec; } }

        /// <summary>
        /// Internal, so only code in the same assembly builds these models; the record number is
        /// fixed here because its property has no setter.
        /// </summary>
        internal TXAC_PGD0Model(UInt32 rrn, TXAC_PGD0 rec) {
            _rec = rec;
            RandomRecordNumber = rrn;
        }
        
        public UInt32 RandomRecordNumber {get;}
        /// <summary>
        /// The setter assigns nothing back, so ToTextLeftJustified must fill the record's Des field
        /// in place; reading then gives the string ToStringUnpadded makes from that field.
        /// </summary>
        public String Des{
            get { return ToStringUnpadded(_rec.Des); }
            set { ToTextLeftJustified(value, _rec.Des); }
        }
        /// <summary>
        /// The eight Fb1_ properties, like the Fb2_ ones further down, each map one-to-one onto the
        /// Boolean of the same name in the record.
        /// </summary>
        public Boolean Fb1_0{
            get { return _rec.Fb1_0; }
            set { _rec.Fb1_0 = value; }
        }
        public Boolean Fb1_1{
            get { return _rec.Fb1_1; }
            set { _rec.Fb1_1 = value; }
        }
        public Boolean Fb1_2{
            get { return _rec.Fb1_2; }
            set { _rec.Fb1_2 = value; }
        }
        public Boolean Fb1_3{
            get { return _rec.Fb1_3; }
            set { _rec.Fb1_3 = value; }
        }
        public Boolean Fb1_4{
            get { return _rec.Fb1_4; }
            set { _rec.Fb1_4 = value; }
        }
        public Boolean Fb1_5{
            get { return _rec.Fb1_5; }
            set { _rec.Fb1_5 = value; }
        }
        public Boolean Fb1_6{
            get { return _rec.Fb1_6; }
            set { _rec.Fb1_6 = value; }
        }
        public Boolean Fb1_7{
            get { return _rec.Fb1_7; }
            set { _rec.Fb1_7 = value; }
        }
        /// <summary>
        /// Byte-array fields such as this one have getters only, so callers change their contents
        /// through the returned span instead of replacing them.
        /// </summary>
        public Span<Byte> Mmp{
            get { return _rec.Mmp; }
        }
        public Span<Byte> Ccup{
            get { return _rec.Ccup; }
        }
        public Span<Byte> Scup{
            get { return _rec.Scup; }
        }
        public Span<Byte> Rtup{
            get { return _rec.Rtup; }
        }
        public Span<Byte> Tdup{
            get { return _rec.Tdup; }
        }
        public Span<Byte> Mch{
            get { return _rec.Mch; }
        }
        public Span<Byte> Qb2up{
            get { return _rec.Qb2up; }
        }
        public Span<Byte> Qb3up{
            get { return _rec.Qb3up; }
        }
        public Span<Byte> Qb4up{
            get { return _rec.Qb4up; }
        }
        public Span<Byte> Qb5up{
            get { return _rec.Qb5up; }
        }
        public Boolean Fb2_0{
            get { return _rec.Fb2_0; }
            set { _rec.Fb2_0 = value; }
        }
        public Boolean Fb2_1{
            get { return _rec.Fb2_1; }
            set { _rec.Fb2_1 = value; }
        }
        public Boolean Fb2_2{
            get { return _rec.Fb2_2; }
            set { _rec.Fb2_2 = value; }
        }
        public Boolean Fb2_3{
            get { return _rec.Fb2_3; }
            set { _rec.Fb2_3 = value; }
        }
        public Boolean Fb2_4{
            get { return _rec.Fb2_4; }
            set { _rec.Fb2_4 = value; }
        }
        public Boolean Fb2_5{
            get { return _rec.Fb2_5; }
            set { _rec.Fb2_5 = value; }
        }
        public Boolean Fb2_6{
            get { return _rec.Fb2_6; }
            set { _rec.Fb2_6 = value; }
        }
        public Boolean Fb2_7{
            get { return _rec.Fb2_7; }
            set { _rec.Fb2_7 = value; }
        }
        public Span<Byte> Ccua{
            get { return _rec.Ccua; }
        }
        public Span<Byte> Scua{
            get { return _rec.Scua; }
        }
        public Span<Byte> Rtua{
            get { return _rec.Rtua; }
        }
        public Span<Byte> Tdua{
            get { return _rec.Tdua; }
        }
        public Span<Byte> Qb2ua{
            get { return _rec.Qb2ua; }
        }
        public Span<Byte> Qb3ua{
            get { return _rec.Qb3ua; }
        }
        public Span<Byte> Qb4ua{
            get { return _rec.Qb4ua; }
        }
        public Span<Byte> Qb5ua{
            get { return _rec.Qb5ua; }
        }
        /// <summary>
        /// Numeric fields keep their record width: Minlife and Dqvp are UInt16, so values above
        /// 65535 cannot be assigned, while Sst, Ast, Minfeed and Schema are UInt32.
        /// </summary>
        public UInt16 Minlife{
            get { return _rec.Minlife; }
            set { _rec.Minlife = value; }
        }
        public UInt32 Sst{
            get { return _rec.Sst; }
            set { _rec.Sst = value; }
        }
        public UInt32 Ast{
            get { return _rec.Ast; }
            set { _rec.Ast = value; }
        }
        public UInt32 Minfeed{
            get { return _rec.Minfeed; }
            set { _rec.Minfeed = value; }
        }
        public UInt16 Dqvp{
            get { return _rec.Dqvp; }
            set { _rec.Dqvp = value; }
        }
        public UInt32 Schema{
            get { return _rec.Schema; }
            set { _rec.Schema = value; }
        }
        /// <summary>
        /// Sp1 follows the same left-justified text rule as Des.
        /// </summary>
        public String Sp1{
            get { return ToStringUnpadded(_rec.Sp1); }
            set { ToTextLeftJustified(value, _rec.Sp1); }
        }
    }
}
