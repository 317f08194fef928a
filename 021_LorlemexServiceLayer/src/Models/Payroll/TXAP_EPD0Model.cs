/*
 * Wraps one TXAP_EPD0 record and exposes its fields as public properties, pairing it with the
 * record number it was created with. Text fields become strings on read through
 * Text.ToStringUnpadded and go back on write through a justify helper that is handed the record
 * field itself. Boolean, byte and Date2 fields pass straight through, and several fields come out
 * only as Span<byte> with no decoding. Every property works on the single _rec field, so the model
 * keeps no state of its own beyond that record and its number, and the properties can be used in
 * any order.
 */
using Text = Lorlemex.Kernel.Datatypes.Text;
using Date2 = Lorlemex.Kernel.Datatypes.Date2;
using System;
using Lorlemex.ServiceLayer.Entities.Payroll;

namespace Lorlemex.ServiceLayer.Models.Payroll
{
    /// <summary>
    /// Instances can be built only through the internal constructor. Code outside this assembly
    /// therefore receives models rather than creating them, and it cannot reach the raw record
    /// because UnderlyingRecord is internal as well.
    /// </summary>
    public class TXAP_EPD0Model
    {
        /// <summary>
        /// The class's only mutable state: each setter writes into this field, each getter reads
        /// from it, and UnderlyingRecord hands out a reference to it, so a change made through
        /// either route is seen by the other.
        /// </summary>
        private TXAP_EPD0 _rec;
        /// <summary>
        /// Returns the field by reference rather than by value, so code in this assembly can read
        /// the record in place or assign a whole new record through it. After such an assignment
        /// every property reads and writes the new record.
        /// </summary>
        internal ref TXAP_EPD0 UnderlyingRecord => ref _rec;

        /// <summary>
        /// Takes the record and its number as given, with no check on either; a zero or repeated
        /// rrn is stored like any other value.
        /// </summary>
        internal TXAP_EPD0Model(uint rrn, TXAP_EPD0 rec)
        {
            _rec = rec;
            RandomRecordNumber = rrn;
        }

        /// <summary>
        /// Has no setter and is assigned only in the constructor, so the number stays fixed for the
        /// life of the model even when the record behind it is replaced through UnderlyingRecord.
        /// </summary>
        public uint RandomRecordNumber { get; }

        public string Ref
        {
            // The string is rebuilt from the record by ToStringUnpadded on every read and nothing
            // is cached here, so a change made to the field through UnderlyingRecord shows up on
            // the next get.
            get => Text.ToStringUnpadded(_rec.Ref);
            // Ref is the only string property in this class written with ToTextRightJustified; all
            // the others use ToTextLeftJustified, so the same text is laid out differently here
            // than in a field such as Comp. The setter assigns nothing itself: the value reaches
            // the record only through what the helper writes into the _rec.Ref it is passed.
            set => Text.ToTextRightJustified(value, _rec.Ref);
        }
        /// <summary>
        /// The Fb flag groups, Fb1 to Fb4 here and Fb5 further down, are read from and written to
        /// the record with no conversion. Each property touches only the record field of the same
        /// name, and whatever layout those fields have stays inside the record type.
        /// </summary>
        public Boolean Fb1_0
        {
            get => _rec.Fb1_0;
            set => _rec.Fb1_0 = value;
        }
        public Boolean Fb1_1
        {
            get => _rec.Fb1_1;
            set => _rec.Fb1_1 = value;
        }
        public Boolean Fb1_2
        {
            get => _rec.Fb1_2;
            set => _rec.Fb1_2 = value;
        }
        public Boolean Fb1_3
        {
            get => _rec.Fb1_3;
            set => _rec.Fb1_3 = value;
        }
        public Boolean Fb1_4
        {
            get => _rec.Fb1_4;
            set => _rec.Fb1_4 = value;
        }
        public Boolean Fb1_5
        {
            get => _rec.Fb1_5;
            set => _rec.Fb1_5 = value;
        }
        public Boolean Fb2_0
        {
            get => _rec.Fb2_0;
            set => _rec.Fb2_0 = value;
        }
        public Boolean Fb2_1
        {
            get => _rec.Fb2_1;
            set => _rec.Fb2_1 = value;
        }
        public Boolean Fb2_2
        {
            get => _rec.Fb2_2;
            set => _rec.Fb2_2 = value;
        }
        public Boolean Fb2_3
        {
            get => _rec.Fb2_3;
            set => _rec.Fb2_3 = value;
        }
        public Boolean Fb2_4
        {
            get => _rec.Fb2_4;
            set => _rec.Fb2_4 = value;
        }
        public Boolean Fb2_5
        {
            get => _rec.Fb2_5;
            set => _rec.Fb2_5 = value;
        }
        public Boolean Fb2_6
        {
            get => _rec.Fb2_6;
            set => _rec.Fb2_6 = value;
        }
        public Boolean Fb3_0
        {
            get => _rec.Fb3_0;
            set => _rec.Fb3_0 = value;
        }
        public Boolean Fb3_1
        {
            get => _rec.Fb3_1;
            set => _rec.Fb3_1 = value;
        }
        public Boolean Fb3_2
        {
            get => _rec.Fb3_2;
            set => _rec.Fb3_2 = value;
        }
        public Boolean Fb3_3
        {
            get => _rec.Fb3_3;
            set => _rec.Fb3_3 = value;
        }
        public Boolean Fb3_4
        {
            get => _rec.Fb3_4;
            set => _rec.Fb3_4 = value;
        }
        public Boolean Fb3_5
        {
            get => _rec.Fb3_5;
            set => _rec.Fb3_5 = value;
        }
        public Boolean Fb3_6
        {
            get => _rec.Fb3_6;
            set => _rec.Fb3_6 = value;
        }
        public Boolean Fb3_7
        {
            get => _rec.Fb3_7;
            set => _rec.Fb3_7 = value;
        }
        public Boolean Fb4_0
        {
            get => _rec.Fb4_0;
            set => _rec.Fb4_0 = value;
        }
        public Boolean Fb4_1
        {
            get => _rec.Fb4_1;
            set => _rec.Fb4_1 = value;
        }
        public Boolean Fb4_2
        {
            get => _rec.Fb4_2;
            set => _rec.Fb4_2 = value;
        }
        public Boolean Fb4_3
        {
            get => _rec.Fb4_3;
            set => _rec.Fb4_3 = value;
        }
        public Boolean Fb4_4
        {
            get => _rec.Fb4_4;
            set => _rec.Fb4_4 = value;
        }
        public Boolean Fb4_5
        {
            get => _rec.Fb4_5;
            set => _rec.Fb4_5 = value;
        }

        /// <summary>
        /// From here on every string property follows one shape: ToStringUnpadded on read and
        /// ToTextLeftJustified on write, with the record field passed to the helper. A new string
        /// field added to this class should copy that shape and pick the same helper as the field's
        /// existing readers and writers.
        /// </summary>
        public string Comp
        {
            get => Text.ToStringUnpadded(_rec.Comp);
            set => Text.ToTextLeftJustified(value, _rec.Comp);
        }
        public string Cwloc
        {
            get => Text.ToStringUnpadded(_rec.Cwloc);
            set => Text.ToTextLeftJustified(value, _rec.Cwloc);
        }
        public string Cdept
        {
            get => Text.ToStringUnpadded(_rec.Cdept);
            set => Text.ToTextLeftJustified(value, _rec.Cdept);
        }
        public string Csect
        {
            get => Text.ToStringUnpadded(_rec.Csect);
            set => Text.ToTextLeftJustified(value, _rec.Csect);
        }
        public string Cjobt
        {
            get => Text.ToStringUnpadded(_rec.Cjobt);
            set => Text.ToTextLeftJustified(value, _rec.Cjobt);
        }
        public string Grade
        {
            get => Text.ToStringUnpadded(_rec.Grade);
            set => Text.ToTextLeftJustified(value, _rec.Grade);
        }
        public string Repto
        {
            get => Text.ToStringUnpadded(_rec.Repto);
            set => Text.ToTextLeftJustified(value, _rec.Repto);
        }
        public string Ctype
        {
            get => Text.ToStringUnpadded(_rec.Ctype);
            set => Text.ToTextLeftJustified(value, _rec.Ctype);
        }
        public string Etype
        {
            get => Text.ToStringUnpadded(_rec.Etype);
            set => Text.ToTextLeftJustified(value, _rec.Etype);
        }
        public string Ebasis
        {
            get => Text.ToStringUnpadded(_rec.Ebasis);
            set => Text.ToTextLeftJustified(value, _rec.Ebasis);
        }
        public string Eunion
        {
            get => Text.ToStringUnpadded(_rec.Eunion);
            set => Text.ToTextLeftJustified(value, _rec.Eunion);
        }
        public string Payrl
        {
            get => Text.ToStringUnpadded(_rec.Payrl);
            set => Text.ToTextLeftJustified(value, _rec.Payrl);
        }
        public string Ethnic
        {
            get => Text.ToStringUnpadded(_rec.Ethnic);
            set => Text.ToTextLeftJustified(value, _rec.Ethnic);
        }
        public string Nation
        {
            get => Text.ToStringUnpadded(_rec.Nation);
            set => Text.ToTextLeftJustified(value, _rec.Nation);
        }
        public string Dtype
        {
            get => Text.ToStringUnpadded(_rec.Dtype);
            set => Text.ToTextLeftJustified(value, _rec.Dtype);
        }
        public string Ref1t
        {
            get => Text.ToStringUnpadded(_rec.Ref1t);
            set => Text.ToTextLeftJustified(value, _rec.Ref1t);
        }
        public string Ref2t
        {
            get => Text.ToStringUnpadded(_rec.Ref2t);
            set => Text.ToTextLeftJustified(value, _rec.Ref2t);
        }
        public string Dltype
        {
            get => Text.ToStringUnpadded(_rec.Dltype);
            set => Text.ToTextLeftJustified(value, _rec.Dltype);
        }
        public string Dlrn
        {
            get => Text.ToStringUnpadded(_rec.Dlrn);
            set => Text.ToTextLeftJustified(value, _rec.Dlrn);
        }
        /// <summary>
        /// Date2 values pass through whole. This class does not validate, compare or convert them,
        /// so whatever Date2 value is set is stored as given, and Dlid, Dled, Dllcd and Dlncd carry
        /// no ordering rule here.
        /// </summary>
        public Date2 Dlid
        {
            get => _rec.Dlid;
            set => _rec.Dlid = value;
        }
        public Date2 Dled
        {
            get => _rec.Dled;
            set => _rec.Dled = value;
        }
        public Date2 Dllcd
        {
            get => _rec.Dllcd;
            set => _rec.Dllcd = value;
        }
        public string Dlcby
        {
            get => Text.ToStringUnpadded(_rec.Dlcby);
            set => Text.ToTextLeftJustified(value, _rec.Dlcby);
        }
        public Date2 Dlncd
        {
            get => _rec.Dlncd;
            set => _rec.Dlncd = value;
        }
        public string Rrfn
        {
            get => Text.ToStringUnpadded(_rec.Rrfn);
            set => Text.ToTextLeftJustified(value, _rec.Rrfn);
        }
        public string Acccc
        {
            get => Text.ToStringUnpadded(_rec.Acccc);
            set => Text.ToTextLeftJustified(value, _rec.Acccc);
        }
        public string Known
        {
            get => Text.ToStringUnpadded(_rec.Known);
            set => Text.ToTextLeftJustified(value, _rec.Known);
        }
        public string Mobil
        {
            get => Text.ToStringUnpadded(_rec.Mobil);
            set => Text.ToTextLeftJustified(value, _rec.Mobil);
        }
        public string Pnl
        {
            get => Text.ToStringUnpadded(_rec.Pnl);
            set => Text.ToTextLeftJustified(value, _rec.Pnl);
        }
        public string Prevn
        {
            get => Text.ToStringUnpadded(_rec.Prevn);
            set => Text.ToTextLeftJustified(value, _rec.Prevn);
        }
        public string Preva
        {
            get => Text.ToStringUnpadded(_rec.Preva);
            set => Text.ToTextLeftJustified(value, _rec.Preva);
        }
        public string Prevt
        {
            get => Text.ToStringUnpadded(_rec.Prevt);
            set => Text.ToTextLeftJustified(value, _rec.Prevt);
        }
        /// <summary>
        /// Byte fields are stored unchanged, and the full 0 to 255 range is accepted because
        /// nothing sits between the setter and the record.
        /// </summary>
        public byte Condm
        {
            get => _rec.Condm;
            set => _rec.Condm = value;
        }
        public byte Ptpdm
        {
            get => _rec.Ptpdm;
            set => _rec.Ptpdm = value;
        }
        public byte Nent
        {
            get => _rec.Nent;
            set => _rec.Nent = value;
        }
        public byte Nreq
        {
            get => _rec.Nreq;
            set => _rec.Nreq = value;
        }
        public byte Paytp
        {
            get => _rec.Paytp;
            set => _rec.Paytp = value;
        }
        /// <summary>
        /// Salary and Hours come back as Span&lt;byte&gt; with no setter and no decoding. To change
        /// them, a caller writes into the returned span, and any meaning of the bytes is handled
        /// outside this class.
        /// </summary>
        public Span<byte> Salary => _rec.Salary;
        public Span<byte> Hours => _rec.Hours;
        /// <summary>
        /// Cssd sits between the span fields but is an ordinary Date2 pass-through like Dlid.
        /// </summary>
        public Date2 Cssd
        {
            get => _rec.Cssd;
            set => _rec.Cssd = value;
        }
        public string Shift
        {
            get => Text.ToStringUnpadded(_rec.Shift);
            set => Text.ToTextLeftJustified(value, _rec.Shift);
        }
        /// <summary>
        /// Fill1 is treated like any other text field, left-justified on write and unpadded on
        /// read.
        /// </summary>
        public string Fill1
        {
            get => Text.ToStringUnpadded(_rec.Fill1);
            set => Text.ToTextLeftJustified(value, _rec.Fill1);
        }
        /// <summary>
        /// Bhrs through Aohrs, and Hcost and Appay further down, expose the record's bytes the same
        /// way as Salary: a Span&lt;byte&gt; is taken from the record on each access, and there is
        /// no setter.
        /// </summary>
        public Span<byte> Bhrs => _rec.Bhrs;
        public Span<byte> Ohrs => _rec.Ohrs;
        public Span<byte> Wbhrs => _rec.Wbhrs;
        public Span<byte> Wohrs => _rec.Wohrs;
        public Span<byte> Abhrs => _rec.Abhrs;
        public Span<byte> Aohrs => _rec.Aohrs;
        public byte Ftspr
        {
            get => _rec.Ftspr;
            set => _rec.Ftspr = value;
        }
        public byte Holys
        {
            get => _rec.Holys;
            set => _rec.Holys = value;
        }
        /// <summary>
        /// Hetyp and Sptyp are text fields placed among byte fields; the type of each record field
        /// decides which pattern a property uses, not its position.
        /// </summary>
        public string Hetyp
        {
            get => Text.ToStringUnpadded(_rec.Hetyp);
            set => Text.ToTextLeftJustified(value, _rec.Hetyp);
        }
        public string Sptyp
        {
            get => Text.ToStringUnpadded(_rec.Sptyp);
            set => Text.ToTextLeftJustified(value, _rec.Sptyp);
        }
        public byte Spall
        {
            get => _rec.Spall;
            set => _rec.Spall = value;
        }
        public Span<byte> Hcost => _rec.Hcost;
        public string Wrktn
        {
            get => Text.ToStringUnpadded(_rec.Wrktn);
            set => Text.ToTextLeftJustified(value, _rec.Wrktn);
        }
        public string Wrkex
        {
            get => Text.ToStringUnpadded(_rec.Wrkex);
            set => Text.ToTextLeftJustified(value, _rec.Wrkex);
        }
        public string Pstcd
        {
            get => Text.ToStringUnpadded(_rec.Pstcd);
            set => Text.ToTextLeftJustified(value, _rec.Pstcd);
        }
        public string Addln
        {
            get => Text.ToStringUnpadded(_rec.Addln);
            set => Text.ToTextLeftJustified(value, _rec.Addln);
        }
        public string Wrkmn
        {
            get => Text.ToStringUnpadded(_rec.Wrkmn);
            set => Text.ToTextLeftJustified(value, _rec.Wrkmn);
        }
        public string Wrkms
        {
            get => Text.ToStringUnpadded(_rec.Wrkms);
            set => Text.ToTextLeftJustified(value, _rec.Wrkms);
        }
        /// <summary>
        /// Radte and Codte are plain Date2 pass-throughs like the earlier dates, with no check on
        /// their order.
        /// </summary>
        public Date2 Radte
        {
            get => _rec.Radte;
            set => _rec.Radte = value;
        }
        public Date2 Codte
        {
            get => _rec.Codte;
            set => _rec.Codte = value;
        }
        public string Pno
        {
            get => Text.ToStringUnpadded(_rec.Pno);
            set => Text.ToTextLeftJustified(value, _rec.Pno);
        }
        public byte Nwh
        {
            get => _rec.Nwh;
            set => _rec.Nwh = value;
        }
        public string Prevr
        {
            get => Text.ToStringUnpadded(_rec.Prevr);
            set => Text.ToTextLeftJustified(value, _rec.Prevr);
        }
        /// <summary>
        /// Pnino, Pfore and Psurn use the same left-justified write as the other strings, so any
        /// padding is added and stripped by the Text helpers, not here.
        /// </summary>
        public string Pnino
        {
            get => Text.ToStringUnpadded(_rec.Pnino);
            set => Text.ToTextLeftJustified(value, _rec.Pnino);
        }
        public string Pfore
        {
            get => Text.ToStringUnpadded(_rec.Pfore);
            set => Text.ToTextLeftJustified(value, _rec.Pfore);
        }
        public string Psurn
        {
            get => Text.ToStringUnpadded(_rec.Psurn);
            set => Text.ToTextLeftJustified(value, _rec.Psurn);
        }
        public byte Aec
        {
            get => _rec.Aec;
            set => _rec.Aec = value;
        }
        /// <summary>
        /// Fb5_0 and Fb5_1 come after the text fields but behave like the Fb1 to Fb4 flags near the
        /// top: a direct get and set on the record.
        /// </summary>
        public Boolean Fb5_0
        {
            get => _rec.Fb5_0;
            set => _rec.Fb5_0 = value;
        }
        public Boolean Fb5_1
        {
            get => _rec.Fb5_1;
            set => _rec.Fb5_1 = value;
        }
        public Date2 Padate
        {
            get => _rec.Padate;
            set => _rec.Padate = value;
        }
        public Date2 Podate
        {
            get => _rec.Podate;
            set => _rec.Podate = value;
        }
        public Date2 Pidate
        {
            get => _rec.Pidate;
            set => _rec.Pidate = value;
        }
        public string Lmref
        {
            get => Text.ToStringUnpadded(_rec.Lmref);
            set => Text.ToTextLeftJustified(value, _rec.Lmref);
        }
        public byte Sp1
        {
            get => _rec.Sp1;
            set => _rec.Sp1 = value;
        }
        /// <summary>
        /// Appay is returned as a span like Salary and is the last span property in this class. It
        /// sits between the byte fields Sp1 and Cstat.
        /// </summary>
        public Span<byte> Appay => _rec.Appay;
        public byte Cstat
        {
            get => _rec.Cstat;
            set => _rec.Cstat = value;
        }
        public Date2 Pcjdte
        {
            get => _rec.Pcjdte;
            set => _rec.Pcjdte = value;
        }
        public byte Mppc
        {
            get => _rec.Mppc;
            set => _rec.Mppc = value;
        }
        /// <summary>
        /// Wrkgrp and Paygrp close the class and use ToTextLeftJustified, like every string
        /// property here except Ref.
        /// </summary>
        public string Wrkgrp
        {
            get => Text.ToStringUnpadded(_rec.Wrkgrp);
            set => Text.ToTextLeftJustified(value, _rec.Wrkgrp);
        }
        public string Paygrp
        {
            get => Text.ToStringUnpadded(_rec.Paygrp);
            set => Text.ToTextLeftJustified(value, _rec.Paygrp);
        }
    }
}
