/*
 * Holds one TXAC_FED3 record and its record number, and maps each record field to a property of
 * the same name. Byte, ushort and bool properties read and write the field directly. Ref, File,
 * Stock, Delt and Sp1 go through ToStringUnpadded on read and ToTextLeftJustified on write. Ship
 * has no setter and is reached as a Span<byte>.
 */
using System;
using Lorlemex.ServiceLayer.Entities.Accounts;
using static Lorlemex.Kernel.Datatypes.Text;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
    public class TXAC_FED3Model
    {
        private TXAC_FED3 _rec;
        internal ref TXAC_FED3 UnderlyingRecord => ref _rec;
        /// <summary>
        /// Internal, so only code in this assembly builds these models; it stores the record and
        /// fixes the record number, which cannot change afterwards.
        /// </summary>
        internal TXAC_FED3Model(uint rrn, TXAC_FED3 rec)
        {
            _rec = rec;
            RandomRecordNumber = rrn;
        }
        public uint RandomRecordNumber { get; }
        public byte Site { get => _rec.Site; set => _rec.Site = value; }
        public ushort Ftype { get => _rec.Ftype; set => _rec.Ftype = value; }
        public byte Itype { get => _rec.Itype; set => _rec.Itype = value; }
        public string Ref { get => ToStringUnpadded(_rec.Ref); set => ToTextLeftJustified(value, _rec.Ref); }
        public bool Flg_0 { get => _rec.Flg_0; set => _rec.Flg_0 = value; }
        public bool Flg_1 { get => _rec.Flg_1; set => _rec.Flg_1 = value; }
        public bool Flg_2 { get => _rec.Flg_2; set => _rec.Flg_2 = value; }
        public byte Osd { get => _rec.Osd; set => _rec.Osd = value; }
        public string File { get => ToStringUnpadded(_rec.File); set => ToTextLeftJustified(value, _rec.File); }
        public byte Reffs { get => _rec.Reffs; set => _rec.Reffs = value; }
        public byte Descfs { get => _rec.Descfs; set => _rec.Descfs = value; }
        public byte Manu { get => _rec.Manu; set => _rec.Manu = value; }
        public byte Models { get => _rec.Models; set => _rec.Models = value; }
        public ushort Cat { get => _rec.Cat; set => _rec.Cat = value; }
        /// <summary>
        /// No setter: callers change Ship by writing into the returned span rather than by
        /// assigning.
        /// </summary>
        public Span<byte> Ship => _rec.Ship;
        public string Stock { get => ToStringUnpadded(_rec.Stock); set => ToTextLeftJustified(value, _rec.Stock); }
        public string Delt { get => ToStringUnpadded(_rec.Delt); set => ToTextLeftJustified(value, _rec.Delt); }
        public byte Reffg { get => _rec.Reffg; set => _rec.Reffg = value; }
        public byte Descrfg { get => _rec.Descrfg; set => _rec.Descrfg = value; }
        public byte Modelg { get => _rec.Modelg; set => _rec.Modelg = value; }
        public string Sp1 { get => ToStringUnpadded(_rec.Sp1); set => ToTextLeftJustified(value, _rec.Sp1); }
    }
}
