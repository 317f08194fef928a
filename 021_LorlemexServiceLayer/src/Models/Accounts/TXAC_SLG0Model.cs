/*
 * Wraps a TXAC_SLG0 record and its record number, exposing Ref, Lan_old, Site, Lang and several
 * text fields as properties over the held record. Ref is written right-justified and every other
 * text field left-justified. All text reads go through Text.ToStringUnpadded.
 */
using Lorlemex.Kernel.Datatypes;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
    public class TXAC_SLG0Model
    {
        private ServiceLayer.Entities.Accounts.TXAC_SLG0 _rec;

        internal ref ServiceLayer.Entities.Accounts.TXAC_SLG0 UnderlyingRecord { get { return ref _rec; } }

        internal TXAC_SLG0Model(uint rrn, ServiceLayer.Entities.Accounts.TXAC_SLG0 rec)
        {
            _rec = rec;
            RandomRecordNumber = rrn;
        }

        public uint RandomRecordNumber { get; }

        public string Ref
        {
            get => Text.ToStringUnpadded(_rec.Ref);
            set => Text.ToTextRightJustified(value, _rec.Ref);
        }

        /// <summary>
        /// Lan_old is a byte and Lang is a ushort. The model keeps no link between them: neither
        /// setter touches the other field.
        /// </summary>
        public byte Lan_old
        {
            get => _rec.Lan_old;
            set => _rec.Lan_old = value;
        }

        public byte Site
        {
            get => _rec.Site;
            set => _rec.Site = value;
        }

        public ushort Lang
        {
            get => _rec.Lang;
            set => _rec.Lang = value;
        }

        public string Sp1
        {
            get => Text.ToStringUnpadded(_rec.Sp1);
            set => Text.ToTextLeftJustified(value, _rec.Sp1);
        }

        /// <summary>
        /// Stkline_des, Des, Uom and Spec share one pattern: the setter assigns nothing and relies
        /// on the helper to write into the field it is passed.
        /// </summary>
        public string Stkline_des
        {
            get => Text.ToStringUnpadded(_rec.Stkline_des);
            set => Text.ToTextLeftJustified(value, _rec.Stkline_des);
        }

        public string Des
        {
            get => Text.ToStringUnpadded(_rec.Des);
            set => Text.ToTextLeftJustified(value, _rec.Des);
        }

        public string Uom
        {
            get => Text.ToStringUnpadded(_rec.Uom);
            set => Text.ToTextLeftJustified(value, _rec.Uom);
        }

        public string Spec
        {
            get => Text.ToStringUnpadded(_rec.Spec);
            set => Text.ToTextLeftJustified(value, _rec.Spec);
        }

        public string Sp2
        {
            get => Text.ToStringUnpadded(_rec.Sp2);
            set => Text.ToTextLeftJustified(value, _rec.Sp2);
        }
    }
}
