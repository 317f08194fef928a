/*
 * Holds one TXAC_SUP0 record with the record number it was read under and exposes the record's
 * fields as properties that read from and write to the held record on every call. Most of the
 * fields are byte arrays surfaced as get-only Span<byte> properties, so changes to them go through
 * the returned spans rather than through setters. The numeric fields pass values through
 * unchanged, and text fields convert with ToStringUnpadded on read and ToTextLeftJustified on
 * write. As in TXAC_STT0Model, construction is internal and UnderlyingRecord gives assembly code
 * direct access to the record.
 */
using System;
using Lorlemex.ServiceLayer.Entities.Accounts;
using Lorlemex.Kernel.Datatypes;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
    public class TXAC_SUP0Model
    {
        /// <summary>
        /// Shared by all properties; nothing is cached, so reads after a write through
        /// UnderlyingRecord return the new values.
        /// </summary>
        private TXAC_SUP0 _rec;

        /// <summary>
        /// The returned ref lets assembly code update the record in place, or replace it wholesale
        /// by assigning through the ref, without going through the per-field properties.
        /// </summary>
        internal ref TXAC_SUP0 UnderlyingRecord
        {
            get { return ref _rec; }
        }

        /// <summary>
        /// Stores both arguments unchecked; the record number cannot change later because
        /// RandomRecordNumber has no setter.
        /// </summary>
        internal TXAC_SUP0Model(uint rrn, TXAC_SUP0 rec)
        {
            _rec = rec;
            this.RandomRecordNumber = rrn;
        }

        public uint RandomRecordNumber { get; }

        /// <summary>
        /// Opb starts a run of get-only span properties; each call returns a span taken from _rec
        /// again, and the span cannot be kept in a class field or across an await.
        /// </summary>
        public Span<byte> Opb
        {
            get { return _rec.Opb; }
        }
        public Span<byte> Iyd
        {
            get { return _rec.Iyd; }
        }
        public Span<byte> Cyd
        {
            get { return _rec.Cyd; }
        }
        public Span<byte> Cjy
        {
            get { return _rec.Cjy; }
        }
        public Span<byte> Djy
        {
            get { return _rec.Djy; }
        }
        public Span<byte> Ccy
        {
            get { return _rec.Ccy; }
        }
        public Span<byte> Pcy
        {
            get { return _rec.Pcy; }
        }
        public Span<byte> Bsp
        {
            get { return _rec.Bsp; }
        }
        public Span<byte> Cip
        {
            get { return _rec.Cip; }
        }
        public Span<byte> Dip
        {
            get { return _rec.Dip; }
        }
        public Span<byte> Cjp
        {
            get { return _rec.Cjp; }
        }
        public Span<byte> Djp
        {
            get { return _rec.Djp; }
        }
        public Span<byte> Ccp
        {
            get { return _rec.Ccp; }
        }
        public Span<byte> Dcp
        {
            get { return _rec.Dcp; }
        }
        public Span<byte> Blp
        {
            get { return _rec.Blp; }
        }
        public Span<byte> Ilp
        {
            get { return _rec.Ilp; }
        }
        public Span<byte> Clp
        {
            get { return _rec.Clp; }
        }
        public Span<byte> Cjl
        {
            get { return _rec.Cjl; }
        }
        public Span<byte> Djl
        {
            get { return _rec.Djl; }
        }
        public Span<byte> Ccl
        {
            get { return _rec.Ccl; }
        }
        public Span<byte> Dcl
        {
            get { return _rec.Dcl; }
        }
        public Span<byte> Bal
        {
            get { return _rec.Bal; }
        }
        public Span<byte> Tyd
        {
            get { return _rec.Tyd; }
        }
        public Span<byte> Tly
        {
            get { return _rec.Tly; }
        }
        /// <summary>
        /// Oldtfn, Oldttn and Oldsnn are plain byte pass-throughs with no range check.
        /// </summary>
        public byte Oldtfn
        {
            get { return _rec.Oldtfn; }
            set { _rec.Oldtfn = value; }
        }
        public byte Oldttn
        {
            get { return _rec.Oldttn; }
            set { _rec.Oldttn = value; }
        }
        public byte Oldsnn
        {
            get { return _rec.Oldsnn; }
            set { _rec.Oldsnn = value; }
        }
        /// <summary>
        /// The result of ToTextLeftJustified is not assigned, so the helper is relied on to write
        /// into _rec.Sp1 itself; null is not checked here.
        /// </summary>
        public string Sp1
        {
            get { return _rec.Sp1.ToStringUnpadded(); }
            set { value.ToTextLeftJustified(_rec.Sp1); }
        }
        /// <summary>
        /// Nca, Xcsh, Sda and Vac copy ushort values unchanged in both directions.
        /// </summary>
        public ushort Nca
        {
            get { return _rec.Nca; }
            set { _rec.Nca = value; }
        }
        public ushort Xcsh
        {
            get { return _rec.Xcsh; }
            set { _rec.Xcsh = value; }
        }
        public ushort Sda
        {
            get { return _rec.Sda; }
            set { _rec.Sda = value; }
        }
        public ushort Vac
        {
            get { return _rec.Vac; }
            set { _rec.Vac = value; }
        }
        /// <summary>
        /// The last span property in the class; like the others it has no setter.
        /// </summary>
        public Span<byte> Xrt
        {
            get { return _rec.Xrt; }
        }
        public byte Dps
        {
            get { return _rec.Dps; }
            set { _rec.Dps = value; }
        }
        public string Sym
        {
            get { return _rec.Sym.ToStringUnpadded(); }
            set { value.ToTextLeftJustified(_rec.Sym); }
        }
        /// <summary>
        /// Pt14, Pt24 and Ptput are uint pass-throughs that store any value, including zero, as
        /// given.
        /// </summary>
        public uint Pt14
        {
            get { return _rec.Pt14; }
            set { _rec.Pt14 = value; }
        }
        public uint Pt24
        {
            get { return _rec.Pt24; }
            set { _rec.Pt24 = value; }
        }
        public string Ccode
        {
            get { return _rec.Ccode.ToStringUnpadded(); }
            set { value.ToTextLeftJustified(_rec.Ccode); }
        }
        public uint Ptput
        {
            get { return _rec.Ptput; }
            set { _rec.Ptput = value; }
        }
        public string Sp2
        {
            get { return _rec.Sp2.ToStringUnpadded(); }
            set { value.ToTextLeftJustified(_rec.Sp2); }
        }
        public ushort Sfrom
        {
            get { return _rec.Sfrom; }
            set { _rec.Sfrom = value; }
        }
        /// <summary>
        /// Sp3 follows the same left-justified text pattern as Sp1, Sym, Ccode and Sp2.
        /// </summary>
        public string Sp3
        {
            get { return _rec.Sp3.ToStringUnpadded(); }
            set { value.ToTextLeftJustified(_rec.Sp3); }
        }
    }
}
