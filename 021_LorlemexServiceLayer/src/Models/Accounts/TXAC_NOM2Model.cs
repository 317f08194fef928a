/*
 * Wraps one TXAC_NOM2 record together with its record number and exposes every record member as a
 * property. Text members are converted with Text.ToStringUnpadded on read and passed to
 * Text.ToTextLeftJustified on write. Numeric, flag and Date2 members pass straight through.
 * Byte-buffer members are exposed as Span<byte> with no setter. Construction and by-reference
 * access to the stored record are limited to this assembly, so code outside it sees only the
 * properties.
 */
using System;
using Lorlemex.Kernel.Datatypes;
using Lorlemex.ServiceLayer.Entities.Accounts;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
    public class TXAC_NOM2Model
    {
        /// <summary>
        /// Single store that every property reads from and writes into. No other copy of the field
        /// values is kept in this class.
        /// </summary>
        private TXAC_NOM2 _rec;

        /// <summary>
        /// Assigned only in the constructor and never changed afterwards, whatever is written to
        /// the record.
        /// </summary>
        public uint RandomRecordNumber { get; }

        /// <summary>
        /// Hands assembly code a reference to the _rec field itself. Assigning through it changes
        /// what every property of this model reads next.
        /// </summary>
        internal ref TXAC_NOM2 UnderlyingRecord => ref this._rec;

        /// <summary>
        /// Internal constructor. Both arguments are stored as given, with no checks.
        /// </summary>
        internal TXAC_NOM2Model(uint rrn, TXAC_NOM2 rec)
        {
            this._rec = rec;
            this.RandomRecordNumber = rrn;
        }

        /// <summary>
        /// The getter strips padding through Text.ToStringUnpadded. The setter passes the value and
        /// the field to Text.ToTextLeftJustified and ignores any return value, so a set takes
        /// effect only through what that helper does to the field. Fdc, Sna, Snm, Bnm, Bcr, Iban,
        /// Bic and Sp2 all use the same pair.
        /// </summary>
        public string Des
        {
            get => Text.ToStringUnpadded(this._rec.Des);
            set => Text.ToTextLeftJustified(value, this._rec.Des);
        }

        /// <summary>
        /// Span&lt;byte&gt; members have no setter. Callers change them by writing into the
        /// returned span.
        /// </summary>
        public Span<byte> Drp => this._rec.Drp;

        public Span<byte> Crp => this._rec.Crp;

        public Span<byte> Dry => this._rec.Dry;

        public Span<byte> Cry => this._rec.Cry;

        /// <summary>
        /// Byte members take values from 0 to 255 with no range check. A caller holding an int must
        /// cast explicitly, and an unchecked cast of 256 stores 0.
        /// </summary>
        public byte Grp
        {
            get => this._rec.Grp;
            set => this._rec.Grp = value;
        }

        /// <summary>
        /// Ushort members take values from 0 to 65535 with no range check. An unchecked cast of
        /// 70000 stores 4464.
        /// </summary>
        public ushort Plt
        {
            get => this._rec.Plt;
            set => this._rec.Plt = value;
        }

        public Span<byte> Bacsno => this._rec.Bacsno;

        public ushort Aca
        {
            get => this._rec.Aca;
            set => this._rec.Aca = value;
        }

        public ushort Acn
        {
            get => this._rec.Acn;
            set => this._rec.Acn = value;
        }

        public ushort Trp
        {
            get => this._rec.Trp;
            set => this._rec.Trp = value;
        }

        /// <summary>
        /// Flg_0 to Flg_7 are eight separate bool properties. Each one reads and writes only the
        /// record member of the same name.
        /// </summary>
        public bool Flg_0
        {
            get => this._rec.Flg_0;
            set => this._rec.Flg_0 = value;
        }

        public bool Flg_1
        {
            get => this._rec.Flg_1;
            set => this._rec.Flg_1 = value;
        }

        public bool Flg_2
        {
            get => this._rec.Flg_2;
            set => this._rec.Flg_2 = value;
        }

        public bool Flg_3
        {
            get => this._rec.Flg_3;
            set => this._rec.Flg_3 = value;
        }

        public bool Flg_4
        {
            get => this._rec.Flg_4;
            set => this._rec.Flg_4 = value;
        }

        public bool Flg_5
        {
            get => this._rec.Flg_5;
            set => this._rec.Flg_5 = value;
        }

        public bool Flg_6
        {
            get => this._rec.Flg_6;
            set => this._rec.Flg_6 = value;
        }

        public bool Flg_7
        {
            get => this._rec.Flg_7;
            set => this._rec.Flg_7 = value;
        }

        public byte Sop
        {
            get => this._rec.Sop;
            set => this._rec.Sop = value;
        }

        public string Fdc
        {
            get => Text.ToStringUnpadded(this._rec.Fdc);
            set => Text.ToTextLeftJustified(value, this._rec.Fdc);
        }

        public Span<byte> Tty => this._rec.Tty;

        public Span<byte> Tly => this._rec.Tly;

        public Span<byte> T25 => this._rec.T25;

        public Span<byte> Bal => this._rec.Bal;

        public Span<byte> Bly => this._rec.Bly;

        /// <summary>
        /// Unlike the Sp1 of TXAC_NOM1Model, this Sp1 is a byte, exposed as a number rather than
        /// text.
        /// </summary>
        public byte Sp1
        {
            get => this._rec.Sp1;
            set => this._rec.Sp1 = value;
        }

        public string Sna
        {
            get => Text.ToStringUnpadded(this._rec.Sna);
            set => Text.ToTextLeftJustified(value, this._rec.Sna);
        }

        /// <summary>
        /// Trp4 and Plt4 are uint members separate from the ushort Trp and Plt above. Setting one
        /// member writes only that member.
        /// </summary>
        public uint Trp4
        {
            get => this._rec.Trp4;
            set => this._rec.Trp4 = value;
        }

        /// <summary>
        /// Uint members hold values from 0 to 4294967295 and are stored with no conversion.
        /// </summary>
        public uint Plt4
        {
            get => this._rec.Plt4;
            set => this._rec.Plt4 = value;
        }

        public uint Lyf4
        {
            get => this._rec.Lyf4;
            set => this._rec.Lyf4 = value;
        }

        public uint Lyl4
        {
            get => this._rec.Lyl4;
            set => this._rec.Lyl4 = value;
        }

        public uint Pyf4
        {
            get => this._rec.Pyf4;
            set => this._rec.Pyf4 = value;
        }

        public uint Pyl4
        {
            get => this._rec.Pyl4;
            set => this._rec.Pyl4 = value;
        }

        public uint Lbf4
        {
            get => this._rec.Lbf4;
            set => this._rec.Lbf4 = value;
        }

        public uint Lbl4
        {
            get => this._rec.Lbl4;
            set => this._rec.Lbl4 = value;
        }

        public uint Cbf4
        {
            get => this._rec.Cbf4;
            set => this._rec.Cbf4 = value;
        }

        public uint Cbl4
        {
            get => this._rec.Cbl4;
            set => this._rec.Cbl4 = value;
        }

        public uint Nbf4
        {
            get => this._rec.Nbf4;
            set => this._rec.Nbf4 = value;
        }

        public uint Nbl4
        {
            get => this._rec.Nbl4;
            set => this._rec.Nbl4 = value;
        }

        public uint Rbf4
        {
            get => this._rec.Rbf4;
            set => this._rec.Rbf4 = value;
        }

        public uint Rbl4
        {
            get => this._rec.Rbl4;
            set => this._rec.Rbl4 = value;
        }

        public string Snm
        {
            get => Text.ToStringUnpadded(this._rec.Snm);
            set => Text.ToTextLeftJustified(value, this._rec.Snm);
        }

        public uint Laf4
        {
            get => this._rec.Laf4;
            set => this._rec.Laf4 = value;
        }

        public uint Lal4
        {
            get => this._rec.Lal4;
            set => this._rec.Lal4 = value;
        }

        public uint Paf4
        {
            get => this._rec.Paf4;
            set => this._rec.Paf4 = value;
        }

        public uint Pal4
        {
            get => this._rec.Pal4;
            set => this._rec.Pal4 = value;
        }

        /// <summary>
        /// Fb2_0 to Fb2_7 are a second set of eight bool properties. Each maps one-to-one onto its
        /// record member, just as the Flg set does.
        /// </summary>
        public bool Fb2_0
        {
            get => this._rec.Fb2_0;
            set => this._rec.Fb2_0 = value;
        }

        public bool Fb2_1
        {
            get => this._rec.Fb2_1;
            set => this._rec.Fb2_1 = value;
        }

        public bool Fb2_2
        {
            get => this._rec.Fb2_2;
            set => this._rec.Fb2_2 = value;
        }

        public bool Fb2_3
        {
            get => this._rec.Fb2_3;
            set => this._rec.Fb2_3 = value;
        }

        public bool Fb2_4
        {
            get => this._rec.Fb2_4;
            set => this._rec.Fb2_4 = value;
        }

        public bool Fb2_5
        {
            get => this._rec.Fb2_5;
            set => this._rec.Fb2_5 = value;
        }

        public bool Fb2_6
        {
            get => this._rec.Fb2_6;
            set => this._rec.Fb2_6 = value;
        }

        public bool Fb2_7
        {
            get => this._rec.Fb2_7;
            set => this._rec.Fb2_7 = value;
        }

        public byte Pcban
        {
            get => this._rec.Pcban;
            set => this._rec.Pcban = value;
        }

        public byte Ssl
        {
            get => this._rec.Ssl;
            set => this._rec.Ssl = value;
        }

        public ushort Ssnum
        {
            get => this._rec.Ssnum;
            set => this._rec.Ssnum = value;
        }

        public Span<byte> Lvn => this._rec.Lvn;

        public Span<byte> Imp => this._rec.Imp;

        public byte Sln
        {
            get => this._rec.Sln;
            set => this._rec.Sln = value;
        }

        public byte Pln
        {
            get => this._rec.Pln;
            set => this._rec.Pln = value;
        }

        /// <summary>
        /// Date2 values are copied to and from the record as they are, with no validation.
        /// </summary>
        public Date2 Dlr
        {
            get => this._rec.Dlr;
            set => this._rec.Dlr = value;
        }

        public Span<byte> Lrb => this._rec.Lrb;

        public Date2 Dcr
        {
            get => this._rec.Dcr;
            set => this._rec.Dcr = value;
        }

        public Span<byte> Rtb => this._rec.Rtb;

        public byte Lgrp
        {
            get => this._rec.Lgrp;
            set => this._rec.Lgrp = value;
        }

        public byte Bnk
        {
            get => this._rec.Bnk;
            set => this._rec.Bnk = value;
        }

        public Span<byte> Ban => this._rec.Ban;

        public Span<byte> Bsc => this._rec.Bsc;

        public byte Btp
        {
            get => this._rec.Btp;
            set => this._rec.Btp = value;
        }

        public string Bnm
        {
            get => Text.ToStringUnpadded(this._rec.Bnm);
            set => Text.ToTextLeftJustified(value, this._rec.Bnm);
        }

        public string Bcr
        {
            get => Text.ToStringUnpadded(this._rec.Bcr);
            set => Text.ToTextLeftJustified(value, this._rec.Bcr);
        }

        /// <summary>
        /// Stored as a uint with no conversion or check.
        /// </summary>
        public uint SchemaID
        {
            get => this._rec.SchemaID;
            set => this._rec.SchemaID = value;
        }

        /// <summary>
        /// Same text handling as Des. The stored field is whatever Text.ToTextLeftJustified leaves
        /// in it.
        /// </summary>
        public string Iban
        {
            get => Text.ToStringUnpadded(this._rec.Iban);
            set => Text.ToTextLeftJustified(value, this._rec.Iban);
        }

        public string Bic
        {
            get => Text.ToStringUnpadded(this._rec.Bic);
            set => Text.ToTextLeftJustified(value, this._rec.Bic);
        }

        /// <summary>
        /// Last text member of the record. It uses the same pair of Text helpers as the other text
        /// members.
        /// </summary>
        public string Sp2
        {
            get => Text.ToStringUnpadded(this._rec.Sp2);
            set => Text.ToTextLeftJustified(value, this._rec.Sp2);
        }
    }
}
