using Lorlemex.Kernel.Datatypes;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
    /// <summary>
    /// Wraps one TXAC_EED0 record. The four Ftp text fields go through the same unpad-on-read,
    /// left-justify-on-write conversion as Sp1, with no other handling.
    /// </summary>
    public class TXAC_EED0Model
    {
        /// <summary>
        /// Sole storage for the record, including the Ftp fields.
        /// </summary>
        Entities.Accounts.TXAC_EED0 _rec;
        /// <summary>
        /// Reference to the stored record for internal code; writes through it are seen by all
        /// properties.
        /// </summary>
        internal ref Entities.Accounts.TXAC_EED0 UnderlyingRecord => ref _rec;

        /// <summary>
        /// Internal constructor; the record number is passed in separately.
        /// </summary>
        internal TXAC_EED0Model(uint rrn, Entities.Accounts.TXAC_EED0 rec)
        {
            // All accessors read and write this field.
            _rec = rec;
            // Fixed here because the property is get-only.
            RandomRecordNumber = rrn;
        }

        /// <summary>
        /// Gets the RRN.
        /// </summary>
        /// <value>The random record number.</value>
        public uint RandomRecordNumber { get; }
        /// <summary>
        /// Gets or sets the Id.
        /// </summary>
        /// <value>The Id.</value>
        public byte Id { get { return _rec.Id; } set { _rec.Id = value; } }
        /// <summary>
        /// Gets or sets the Site.
        /// </summary>
        /// <value>The Site.</value>
        public ushort Site { get { return _rec.Site; } set { _rec.Site = value; } }
        /// <summary>
        /// Gets or sets the Source.
        /// </summary>
        /// <value>The Source.</value>
        public byte Source { get { return _rec.Source; } set { _rec.Source = value; } }
        /// <summary>
        /// Gets or sets the Flg 0.
        /// </summary>
        /// <value>The Flg 0.</value>
        public bool Flg_0 { get { return _rec.Flg_0; } set { _rec.Flg_0 = value; } }
        /// <summary>
        /// Gets or sets the Ftpserver.
        /// </summary>
        /// <value>The Ftpserver.</value>
        public string Ftpserver { get { return Text.ToStringUnpadded(_rec.Ftpserver); } set { Text.ToTextLeftJustified(value, _rec.Ftpserver); } }
        /// <summary>
        /// Gets or sets the Ftpuser.
        /// </summary>
        /// <value>The Ftpuser.</value>
        public string Ftpuser { get { return Text.ToStringUnpadded(_rec.Ftpuser); } set { Text.ToTextLeftJustified(value, _rec.Ftpuser); } }
        /// <summary>
        /// Gets or sets the Ftppassword.
        /// </summary>
        /// <value>The Ftppassword.</value>
        public string Ftppassword { get { return Text.ToStringUnpadded(_rec.Ftppassword); } set { Text.ToTextLeftJustified(value, _rec.Ftppassword); } }
        /// <summary>
        /// Gets or sets the Ftppath.
        /// </summary>
        /// <value>The Ftppath.</value>
        public string Ftppath { get { return Text.ToStringUnpadded(_rec.Ftppath); } set { Text.ToTextLeftJustified(value, _rec.Ftppath); } }
        /// <summary>
        /// Gets or sets the Sp1.
        /// </summary>
        /// <value>The Sp1.</value>
        public string Sp1 { get { return Text.ToStringUnpadded(_rec.Sp1); } set { Text.ToTextLeftJustified(value, _rec.Sp1); } }
    }
}
