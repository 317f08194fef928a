using System;
using Lorlemex.Kernel.Datatypes;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
    /// <summary>
    /// Wraps one TXAC_ELD0 record. Ref and Lnm are right-justified on write, while Binno and Sp1
    /// are left-justified. Quantity-like fields are raw byte spans with no setter, and Ftd and Lscd
    /// pass Date2 values through unchanged.
    /// </summary>
    public class TXAC_ELD0Model
    {
        /// <summary>
        /// Backing record for all properties, including the byte spans.
        /// </summary>
        Entities.Accounts.TXAC_ELD0 _rec;
        /// <summary>
        /// Reference to the stored record. Assigning through it replaces every field, but
        /// RandomRecordNumber stays as constructed.
        /// </summary>
        internal ref Entities.Accounts.TXAC_ELD0 UnderlyingRecord => ref _rec;

        /// <summary>
        /// Internal; the record number is not read from the record.
        /// </summary>
        internal TXAC_ELD0Model(uint rrn, Entities.Accounts.TXAC_ELD0 rec)
        {
            // Stored before use; no accessor checks for an unset record.
            _rec = rec;
            // Only assignment of the number; the property is get-only.
            RandomRecordNumber = rrn;
        }

        /// <summary>
        /// Gets the RRN.
        /// </summary>
        /// <value>The random record number.</value>
        public uint RandomRecordNumber { get; }
        /// <summary>
        /// Gets or sets the Ref.
        /// </summary>
        /// <value>The Ref.</value>
        public string Ref { get { return Text.ToStringUnpadded(_rec.Ref); } set { Text.ToTextRightJustified(value, _rec.Ref); } }
        /// <summary>
        /// Gets or sets the Lnm.
        /// </summary>
        /// <value>The Lnm.</value>
        public string Lnm { get { return Text.ToStringUnpadded(_rec.Lnm); } set { Text.ToTextRightJustified(value, _rec.Lnm); } }
        /// <summary>
        /// Gets the Soh.
        /// </summary>
        /// <value>The Soh.</value>
        public Span<byte> Soh => _rec.Soh;
        /// <summary>
        /// Gets the Sor.
        /// </summary>
        /// <value>The Sor.</value>
        public Span<byte> Sor => _rec.Sor;
        /// <summary>
        /// Gets the Oso.
        /// </summary>
        /// <value>The Oso.</value>
        public Span<byte> Oso => _rec.Oso;
        /// <summary>
        /// Gets the Tas.
        /// </summary>
        /// <value>The Tas.</value>
        public Span<byte> Tas => _rec.Tas;
        /// <summary>
        /// Gets the Itp.
        /// </summary>
        /// <value>The Itp.</value>
        public Span<byte> Itp => _rec.Itp;
        /// <summary>
        /// Gets the Ilp.
        /// </summary>
        /// <value>The Ilp.</value>
        public Span<byte> Ilp => _rec.Ilp;
        /// <summary>
        /// Gets the Ity.
        /// </summary>
        /// <value>The Ity.</value>
        public Span<byte> Ity => _rec.Ity;
        /// <summary>
        /// Gets the Ily.
        /// </summary>
        /// <value>The Ily.</value>
        public Span<byte> Ily => _rec.Ily;
        /// <summary>
        /// Gets the Saf.
        /// </summary>
        /// <value>The Saf.</value>
        public Span<byte> Saf => _rec.Saf;
        /// <summary>
        /// Gets the Rol.
        /// </summary>
        /// <value>The Rol.</value>
        public Span<byte> Rol => _rec.Rol;
        /// <summary>
        /// Gets the Roq.
        /// </summary>
        /// <value>The Roq.</value>
        public Span<byte> Roq => _rec.Roq;
        /// <summary>
        /// Gets the Msq.
        /// </summary>
        /// <value>The Msq.</value>
        public Span<byte> Msq => _rec.Msq;
        /// <summary>
        /// Gets or sets the Fb1 0.
        /// </summary>
        /// <value>The Fb1 0.</value>
        public bool Fb1_0 { get { return _rec.Fb1_0; } set { _rec.Fb1_0 = value; } }
        /// <summary>
        /// Gets or sets the Ftd.
        /// </summary>
        /// <value>The Ftd.</value>
        public Date2 Ftd { get { return _rec.Ftd; } set { _rec.Ftd = value; } }
        /// <summary>
        /// Gets the Altm.
        /// </summary>
        /// <value>The Altm.</value>
        public Span<byte> Altm => _rec.Altm;
        /// <summary>
        /// Gets the Fsu.
        /// </summary>
        /// <value>The Fsu.</value>
        public Span<byte> Fsu => _rec.Fsu;
        /// <summary>
        /// Gets or sets the Lscd.
        /// </summary>
        /// <value>The Lscd.</value>
        public Date2 Lscd { get { return _rec.Lscd; } set { _rec.Lscd = value; } }
        /// <summary>
        /// Gets the Tdq.
        /// </summary>
        /// <value>The Tdq.</value>
        public Span<byte> Tdq => _rec.Tdq;
        /// <summary>
        /// Gets the Trin.
        /// </summary>
        /// <value>The Trin.</value>
        public Span<byte> Trin => _rec.Trin;
        /// <summary>
        /// Gets the Trout.
        /// </summary>
        /// <value>The Trout.</value>
        public Span<byte> Trout => _rec.Trout;
        /// <summary>
        /// Gets or sets the Binno.
        /// </summary>
        /// <value>The Binno.</value>
        public string Binno { get { return Text.ToStringUnpadded(_rec.Binno); } set { Text.ToTextLeftJustified(value, _rec.Binno); } }
        /// <summary>
        /// Gets the Minm.
        /// </summary>
        /// <value>The Minm.</value>
        public Span<byte> Minm => _rec.Minm;
        /// <summary>
        /// Gets the Maxm.
        /// </summary>
        /// <value>The Maxm.</value>
        public Span<byte> Maxm => _rec.Maxm;
        /// <summary>
        /// Gets the Tot3.
        /// </summary>
        /// <value>The Tot3.</value>
        public Span<byte> Tot3 => _rec.Tot3;
        /// <summary>
        /// Gets the Qinw.
        /// </summary>
        /// <value>The Qinw.</value>
        public Span<byte> Qinw => _rec.Qinw;
        /// <summary>
        /// Gets or sets the Sp1.
        /// </summary>
        /// <value>The Sp1.</value>
        public string Sp1 { get { return Text.ToStringUnpadded(_rec.Sp1); } set { Text.ToTextLeftJustified(value, _rec.Sp1); } }
    }
}
